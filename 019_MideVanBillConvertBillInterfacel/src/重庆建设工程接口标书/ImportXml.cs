/*
 * Converts an XML bid interface file into rows of a SQLite database, provided its root is 标段 and
 * its 标准名称, 标准版本号, 文件类型 and 计价模式 pass CheckValid. ImportInterfaceData stores the interface
 * standard and file type in fields, creates and opens the database, and passes the file to
 * OpenXmlFile. ReadXmlFile, the overridden reading hook, validates the root again and then runs
 * the import steps in order. SaveBidStructure walks the 标段/单项工程/单位工程 tree, queuing one BIDUNITPROJ
 * insert per node and recording each element's generated ID in m_dic单位工程对应新ID字典. ImportAllDWGCData
 * and the 工程信息 helpers later read that dictionary, so the structure must be saved first. SQL
 * strings accumulate in m_listSqlite and go to FlushPool2 between steps.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using Utility = MideVan.BillConvert.API.Utility;
using DbUtility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    /// <summary>
    /// 重庆建设工程接口标书导入
    /// </summary>
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Set by ImportInterfaceData; later read when building UIVersion, UIConfig and SasaXmlID
        /// for the BidFile update.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// Set by ImportInterfaceData and read by ReadXmlFile's validation and by the row builders
        /// to pick which info element, total-price field and ZTB value apply.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;

        /// <summary>
        /// 导入接口文件到Sqlite
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            // The file is created before the SqliteDatabase object is constructed on it, so the
            // object opens the new file.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new MideVan.BillConvert.DataBase.SqliteDatabase(strSqliteFile, "", false);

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

        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the whole file into the shared xmlDoc field only to inspect the root; setting
            // XmlResolver to null stops the loader from resolving external resources such as DTDs.
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first failure, leaving its message in
        /// m_readErrorInfo: root name 标段, exact 标准名称, a non-empty 标准版本号 equal to 3.2.2, a 文件类型 that
        /// matches the requested kind, a defined kind, and a 计价模式 other than 2. Only the root-name
        /// failure is also logged.
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            if (rootElement.Name != "标段")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！", null);
                return false;
            }

            string str标准名称 = Utility.ImportElement(rootElement, "标准名称", "");
            if (str标准名称 != "重庆造价软件数据交换标准(清单计价)")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是重庆造价软件数据接口文件，请在计价软件新建工程时选择重庆模板生成接口文件重新导入！！";
                return false;
            }

            string str标准版本号 = Utility.ImportElement(rootElement, "标准版本号", "");
            if (string.IsNullOrEmpty(str标准版本号))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是重庆造价软件数据接口文件，请在计价软件新建工程时选择重庆模板生成接口文件重新导入！！";
                return false;
            }
            // The empty case is handled just above so that a missing version gets the generic
            // wrong-file message instead of the version message.
            if (str标准版本号 != "3.2.2")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您导入的投标接口文件不是3.2.2版本号的文件，请重新导入3.2.2版本号的接口文件！";
                return false;
            }
            string str文件类型 = Utility.ImportElement(rootElement, "文件类型");
            if (emun清单文件类型 == Enum大采购文件类型.招标清单 && str文件类型 != "招标")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            if (emun清单文件类型 == Enum大采购文件类型.投标清单 && str文件类型 != "投标")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            // 招标控制价 and 清标 both require 控制价; for example, asking for 清标 with a 投标 file fails here.
            if ((emun清单文件类型 == Enum大采购文件类型.招标控制价 || emun清单文件类型 == Enum大采购文件类型.清标) && str文件类型 != "控制价")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }

            // 计价模式 defaults to 1 when absent, so only an explicit 2 counts as full-cost mode and
            // is rejected below.
            int intNormModel = Utility.ImportElement(rootElement, "计价模式", 1);
            string str计税方法 = Utility.ImportElement(rootElement, "计税方法", "");
            bool bool全费用模式 = intNormModel == 2 ? true : false;

            // An UNDEFED kind matches none of the three type checks above, so it reaches this
            // check.
            if (emun清单文件类型 == Enum大采购文件类型.UNDEFED)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }
            if (bool全费用模式 == true)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "暂不支持全费用清单计价模板接口，请选择正确接口！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates again with the file type stored in the field, because this path receives a
        /// document rather than going through the public CheckValid.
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
                // The delete statement for BIDUNITPROJ is queued ahead of the structure inserts so
                // that they land in an emptied table when the list is flushed.
                m_listSqlite.Clear();
                string strDelete = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(strDelete);
                // Must run before ImportAllDWGCData, which iterates the element-to-ID dictionary
                // this call fills.
                SaveBidStructure(rootElement);
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                // Any failure or exception leaves m_readxmlFileSucc false; it is set to true only
                // after the last flush completes.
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
                // This last flush is the only one passed true; the earlier flushes pass false.
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception err)
            {
                m_readErrorInfo = err.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：" + err.Message + Environment.NewLine + err.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }
            m_readxmlFileSucc = true;
        }

        /// <summary>
        /// Every branch calls ImportUnitProjectData. Results are combined with &amp;= so that one
        /// failing unit does not stop the rest, and the method returns false if any call failed.
        /// Entries whose element has another name are skipped, but SaveBidStructure only registers
        /// the root 标段 and the 单项工程 and 单位工程 elements.
        /// </summary>
        private bool ImportAllDWGCData()
        {
            bool OK = true;
            foreach (KeyValuePair<XmlElement, int> one in m_dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = one.Key;

                if (elementDWGC.Name == "单位工程")
                {
                    OK &= ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "单项工程")
                {
                    OK &= ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "标段")
                {
                    OK &= ImportUnitProjectData(elementDWGC);

                }
            }
            return OK;
        }

        #region 内部方法
        /// <summary>
        /// 构建工程结构树
        /// </summary>
        private void SaveBidStructure(XmlElement rootElement)
        {
            // IDs are assigned from a running counter. The root always gets ID 1 with parent 0,
            // and the counter is then advanced so that its direct children receive parent ID 1.
            m_int临时ID = 1;
            //插入标段工程字典信息
            int int父节点ID0 = 0;
            SaveBidStructure标段工程One(rootElement, int父节点ID0);
            m_int临时ID++;

            //插入单项工程字典信息
            int int父节点ID = m_int临时ID - 1;
            SaveBidStructure单项工程(rootElement.ChildNodes, int父节点ID);
        }

        /// <summary>
        /// Depth-first, pre-order numbering. With a root of ID 1, a first 单项工程 gets 2 and its two
        /// 单位工程 get 3 and 4 with parent 2; a following 单项工程 gets 5 with parent 1. Elements with
        /// other names, and non-element nodes, are skipped.
        /// </summary>
        private void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            foreach (XmlNode oneNode in xmlNodeList)
            {
                XmlElement one = oneNode as XmlElement;
                if (one == null) continue;
                if (one.Name == "单项工程")
                {
                    SaveBidStructure单项工程One(one, intParentID);
                    // The counter is advanced only after the node's row is built, because the row
                    // uses the current value as its own ID.
                    m_int临时ID++;

                    //添加单位工程字典信息
                    int int父节点ID1 = m_int临时ID - 1;
                    // Recursing into the same method lets a 单项工程 hold both 单位工程 and nested 单项工程.
                    SaveBidStructure单项工程(one.ChildNodes, int父节点ID1);
                }
                else if (one.Name == "单位工程")
                {
                    SaveBidStructure单位工程One(one, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        private void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }
        private void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }

        /// <summary>
        /// Builds one BIDUNITPROJ insert for any node type and queues it. Code and name come from
        /// 项目编号/项目名称 on the root and from 编号/名称 on the other nodes.
        /// </summary>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string strDWGCCode = "";
            string strDWGCName = "";
            if (enum工程节点类型 == 工程节点类型.标段工程)
            {
                strDWGCCode = Utility.ImportElement(elementDWGC, "项目编号", "");
                strDWGCName = Utility.ImportElement(elementDWGC, "项目名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单项工程)
            {
                strDWGCCode = Utility.ImportElement(elementDWGC, "编号", "");
                strDWGCName = Utility.ImportElement(elementDWGC, "名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单位工程)
            {
                strDWGCCode = Utility.ImportElement(elementDWGC, "编号", "");
                strDWGCName = Utility.ImportElement(elementDWGC, "名称", "");
            }

            // A missing 专业 defaults to 1 before Convert工程专业2商务标 maps it.
            int intZYLB = Utility.ImportElement(elementDWGC, "专业", 1);
            intZYLB = Convert工程专业2商务标(intZYLB);

            double? db单位工程造价 = Utility.ImportElement_Double(elementDWGC, "金额");
            double? dbd单位工程QT_UnComp = 0.0;

            string strdb名称 = Utility.ImportElement(elementDWGC, "定额库编码", "");

            // Starts from the column dictionary that GetNotNullColWithDefaulValue returns for
            // BIDUNITPROJ and overwrites only the columns below.
            Dictionary<string, string> dicCol = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");

            // The element is recorded under the same ID written to the row, so later imports can
            // link their rows to this unit through Unit_ID.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            // One counter value fills all four ID-like columns.
            dicCol["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            dicCol["ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            dicCol["ZB_ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            dicCol["Unit_ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);

            dicCol["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            dicCol["ProjCode"] = DbUtility.GetSQLStringForNullable(strDWGCCode);
            dicCol["ProjName"] = DbUtility.GetSQLStringForNullable(strDWGCName);
            dicCol["ItemType"] = DbUtility.GetSQLStringForNullable((int)enum工程节点类型);
            dicCol["ZYLB"] = DbUtility.GetSQLStringForNullable(intZYLB);

            dicCol["NormLibrary"] = DbUtility.GetSQLStringForNullable(strdb名称);

            XmlElement elementZB = null;
            // Only the root takes its total from an info element. Here the file type picks 招标信息 or
            // 投标信息; 招标控制价 selects none here, so it falls back to the root's 金额.
            if (enum工程节点类型 == 工程节点类型.标段工程)
            {
                if (m_emun清单文件类型 == Enum大采购文件类型.招标清单)
                {
                    elementZB = elementDWGC.SelectSingleNode("项目信息/招标信息") as XmlElement;
                }
                else if (m_emun清单文件类型 == Enum大采购文件类型.投标清单)
                {
                    elementZB = elementDWGC.SelectSingleNode("项目信息/投标信息") as XmlElement;
                }
                else if (m_emun清单文件类型 == Enum大采购文件类型.清标)
                {
                    elementZB = elementDWGC.SelectSingleNode("项目信息/招标信息") as XmlElement;
                }
                // When the chosen info element is missing, the total also falls back to the
                // element's 金额, which may be null.
                if (elementZB != null)
                {
                    double dbd总价 = 0.0;
                    if (m_emun清单文件类型 == Enum大采购文件类型.招标清单)
                        dbd总价 = Utility.ImportElement(elementZB, "控制总价", 0.0);
                    else if (m_emun清单文件类型 == Enum大采购文件类型.投标清单)
                        dbd总价 = Utility.ImportElement(elementZB, "投标总价", 0.0);
                    else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.清标)
                        dbd总价 = Utility.ImportElement(elementZB, "控制总价", 0.0);
                    dicCol["TotalPrice"] = DbUtility.GetSQLStringForNullable(dbd总价);
                }
                else
                {
                    dicCol["TotalPrice"] = DbUtility.GetSQLStringForNullable(db单位工程造价);
                }
            }
            else
            {
                dicCol["TotalPrice"] = DbUtility.GetSQLStringForNullable(db单位工程造价);
            }
            dicCol["QT_UnComp"] = DbUtility.GetSQLStringForNullable(dbd单位工程QT_UnComp);

            string strSql = DbUtility.GetInsertSql("BIDUNITPROJ", dicCol);
            m_listSqlite.Add(strSql);
        }

        /// <summary>
        /// Builds two UPDATE statements, one for BidFile and one for Bid_InviteShow, passing empty
        /// condition dictionaries to GetUpdateSql. It always returns true.
        /// </summary>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            Dictionary<string, string> dicColBid = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicColWhereBid = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicColInviteBid = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicColWhereInviteBid = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string str项目编号 = Utility.ImportElement(rootElement, "项目编号");
            string str项目名称 = Utility.ImportElement(rootElement, "项目名称");
            string str建设单位 = Utility.ImportElement(rootElement, "建设单位");
            string str标准名称 = Utility.ImportElement(rootElement, "标准名称");
            string str标准版本号 = Utility.ImportElement(rootElement, "标准版本号");
            int intBidType = 0;
            string str文件类型 = Utility.ImportElement(rootElement, "文件类型");
            string str接口编码 = "";
            int int预算规范 = 2013;
            清单规范标准 enum规范标准 = (清单规范标准)int预算规范;
            int intNormModel = Utility.ImportElement(rootElement, "计价模式", 1);
            bool bool全费用模式 = intNormModel == 2 ? true : false;
            string str计税方法 = Utility.ImportElement(rootElement, "计税方法", "");
            // Maps 简易计税法 to 1 and 一般计税法 to 0; any other text, including an empty string, gives 2.
            int intCalcTaxType = 2;
            if (str计税方法 == "简易计税法")
            {
                intCalcTaxType = 1;
            }
            else if (str计税方法 == "一般计税法")
            {
                intCalcTaxType = 0;
            }
            else
            {
                intCalcTaxType = 2;
            }
            double dbd总价 = 0.0;
            string str招标单位 = "";
            string str编制单位 = "";
            string str工期 = "";
            XmlElement zbtbInfoElement = null;
            // FileType is 0 for 招标清单, 1 for 投标清单 and 2 for 招标控制价 or 清标. For 招标控制价 and 清标, 编制单位 is
            // read from the root rather than from 招标信息, and 投标清单 sets no 编制单位.
            if (m_emun清单文件类型 == Enum大采购文件类型.招标清单)
            {
                zbtbInfoElement = rootElement.SelectSingleNode("项目信息/招标信息") as XmlElement;
                dbd总价 = Utility.ImportElement(zbtbInfoElement, "控制总价", 0.0);
                intBidType = 0;
                str编制单位 = Utility.ImportElement(zbtbInfoElement, "编制单位");
                str工期 = Utility.ImportElement(zbtbInfoElement, "工期", "");
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标清单)
            {
                zbtbInfoElement = rootElement.SelectSingleNode("项目信息/投标信息") as XmlElement;
                dbd总价 = Utility.ImportElement(zbtbInfoElement, "投标总价", 0.0);
                intBidType = 1;
                str工期 = Utility.ImportElement(zbtbInfoElement, "投标工期", "");
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.清标)
            {
                zbtbInfoElement = rootElement.SelectSingleNode("项目信息/招标信息") as XmlElement;
                dbd总价 = Utility.ImportElement(zbtbInfoElement, "控制总价", 0.0);
                intBidType = 2;
                str编制单位 = Utility.ImportElement(rootElement, "编制单位");
                str工期 = Utility.ImportElement(zbtbInfoElement, "工期", "");
            }

            // The bidder, guarantee and engineer columns, the inviter taken from 建设单位, and m_d总造价
            // are set only when the selected info element exists.
            if (zbtbInfoElement != null)
            {
                str招标单位 = str建设单位;

                string str投标人 = Utility.ImportElement(zbtbInfoElement, "投标人");
                double? db投标保证金 = Utility.ImportElement_Double(zbtbInfoElement, "投标保证金");
                string str质量承诺 = Utility.ImportElement(zbtbInfoElement, "质量承诺");
                string str担保类型 = Utility.ImportElement(zbtbInfoElement, "担保类型", "");
                double? dbdQT_UnComp = 0.0;
                string str造价工程师 = Utility.ImportElement(zbtbInfoElement, "造价工程师", "");
                string str造价工程师注册证号 = Utility.ImportElement(zbtbInfoElement, "造价工程师注册证号", "");
                string str投标人法人或其授权人 = Utility.ImportElement(zbtbInfoElement, "投标人法人或其授权人");
                string str项目经理 = Utility.ImportElement(zbtbInfoElement, "项目经理");
                string str项目经理或建造师资格证号 = Utility.ImportElement(zbtbInfoElement, "项目经理或建造师资格证号");

                dicColBid["EntPrsName"] = DbUtility.GetSQLStringForNullable(str投标人);
                dicColBid["TotalPrice"] = DbUtility.GetSQLStringForNullable(dbd总价);
                dicColBid["GQ"] = DbUtility.GetSQLStringForNullable(str工期);
                dicColBid["BZJ"] = DbUtility.GetSQLStringForNullable(db投标保证金.ToString());
                dicColBid["ZLCN"] = DbUtility.GetSQLStringForNullable(str质量承诺);
                dicColBid["DBLX"] = DbUtility.GetSQLStringForNullable(str担保类型);
                dicColBid["QT_UnComp"] = DbUtility.GetSQLStringForNullable(dbdQT_UnComp);
                dicColBid["BudgetEngi"] = DbUtility.GetSQLStringForNullable(str造价工程师);
                dicColBid["BudgetEngiReg"] = DbUtility.GetSQLStringForNullable(str造价工程师注册证号);
                dicColBid["LegalRepre"] = DbUtility.GetSQLStringForNullable(str投标人法人或其授权人);
                dicColBid["XMJL"] = DbUtility.GetSQLStringForNullable(str项目经理);
                dicColBid["XMJLZSBH"] = DbUtility.GetSQLStringForNullable(str项目经理或建造师资格证号);
                m_d总造价 = dbd总价;
            }

            // ID1 is written to GenSoftName and ID2 to CPU_SN.
            XmlElement xmlXTXX = rootElement.SelectSingleNode("系统信息") as XmlElement;
            if (xmlXTXX != null)
            {
                string strID1 = Utility.ImportElement(xmlXTXX, "ID1");
                string strID2 = Utility.ImportElement(xmlXTXX, "ID2");
                dicColBid["CPU_SN"] = DbUtility.GetSQLStringForNullable(strID2);
                dicColBid["GenSoftName"] = DbUtility.GetSQLStringForNullable(strID1);
            }

            XmlElement bzsmElement = rootElement.SelectSingleNode("编制说明") as XmlElement;
            if (bzsmElement != null)
            {
                string str内容 = Utility.ImportElement(bzsmElement, "内容");
                dicColBid["TotalNote"] = DbUtility.GetSQLStringForNullable(str内容);
            }

            // BidType, BillStd (2013) and BidStatus (3) are written as fixed values regardless of
            // the file.
            dicColBid["BidType"] = DbUtility.GetSQLStringForNullable(0);
            dicColBid["FileType"] = DbUtility.GetSQLStringForNullable(intBidType);
            dicColBid["InterfaceCode"] = DbUtility.GetSQLStringForNullable(str接口编码);
            dicColBid["BillStd"] = DbUtility.GetSQLStringForNullable(int预算规范);
            dicColBid["BidStatus"] = DbUtility.GetSQLStringForNullable(3);
            dicColBid["IsFullCost"] = DbUtility.GetSQLStringForNullable(bool全费用模式);
            dicColBid["CalcTaxType"] = DbUtility.GetSQLStringForNullable(intCalcTaxType);
            dicColBid["TBInterfaceStdName"] = DbUtility.GetSQLStringForNullable(str标准名称);
            dicColBid["TBInterfaceStdVerson"] = DbUtility.GetSQLStringForNullable(str标准版本号);
            dicColBid["ZBS_JK_StandardName"] = DbUtility.GetSQLStringForNullable(str标准名称);
            dicColBid["ZBS_JK_Version"] = DbUtility.GetSQLStringForNullable(str标准版本号);
            dicColBid["UIVersion"] = DbUtility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            dicColBid["UIConfig"] = DbUtility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            dicColBid["ZBS_EBSVersion"] = DbUtility.GetSQLStringForNullable(str导入代码版本号);
            dicColBid["AppVer"] = DbUtility.GetSQLStringForNullable(str导入代码版本号);
            dicColBid["SasaXmlID"] = DbUtility.GetSQLStringForNullable((int)m_enum清单接口标准);
            dicColBid["QdUnitPriceExpr"] = DbUtility.GetSQLStringForNullable(str综合单价组成公式);

            string strSql = DbUtility.GetUpdateSql("BidFile", dicColBid, dicColWhereBid);
            m_listSqlite.Add(strSql);

            // 招标单位 stays empty unless the info element was found above.
            dicColInviteBid["ProjCode"] = DbUtility.GetSQLStringForNullable(str项目编号);
            dicColInviteBid["ProjName"] = DbUtility.GetSQLStringForNullable(str项目名称);
            dicColInviteBid["InviteBid"] = DbUtility.GetSQLStringForNullable(str招标单位);
            dicColInviteBid["Agent"] = DbUtility.GetSQLStringForNullable(str编制单位);


            strSql = DbUtility.GetUpdateSql("Bid_InviteShow", dicColInviteBid, dicColWhereInviteBid);
            m_listSqlite.Add(strSql);

            return true;
        }

        #region ImportUnitProjectData
        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 0);
        }
        /// <summary>
        /// Queues one 工程信息 row for each XML attribute of baseinfoOne; child elements are not read.
        /// The indexer throws KeyNotFoundException if elementDWGC was not registered by
        /// SaveBidStructure.
        /// </summary>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型, int? int初始序号 = null)
        {
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            // UIIndex numbering starts at 1 unless a starting number is passed, and rises by one
            // per attribute. The row ID comes from a separate counter that carries on across
            // calls.
            int int序号 = 1;
            if (int初始序号.HasValue) int序号 = int初始序号.Value;
            foreach (XmlAttribute attr属性 in baseinfoOne.Attributes)
            {
                Dictionary<string, string> dicCol = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                dicCol["ID"] = DbUtility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                dicCol["UIIndex"] = DbUtility.GetSQLStringForNullable(int序号);
                dicCol["Name"] = DbUtility.GetSQLStringForNullable(attr属性.Name);
                dicCol["Value"] = DbUtility.GetSQLStringForNullable(attr属性.Value);
                dicCol["Type"] = DbUtility.GetSQLStringForNullable(0);
                // The attribute name is stored both as the display name and as the variable name.
                dicCol["VarName"] = DbUtility.GetSQLStringForNullable(attr属性.Name);
                dicCol["Unit_ID"] = DbUtility.GetSQLStringForNullable(int单位工程ID);
                dicCol["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                // ZTB stores the caller's node kind: 0, 1 and 2 for the 招标, 投标 and 控制价 tables, or
                // the file type minus one for the 单项 and 单位 tables.
                dicCol["ZTB"] = DbUtility.GetSQLStringForNullable(int导入节点类型);
                string strSql = DbUtility.GetInsertSql("工程信息", dicCol);
                m_listSqlite.Add(strSql);
                m_int接口工程信息表临时IID++;
                int序号++;
            }
        }

        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 1);
        }

        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 2);
        }

        /// <summary>
        /// Imports the element's own attributes first, then those of its 费用构成 child. The child's
        /// numbering continues after the parent's, so five parent attributes make the child's first
        /// UIIndex 6.
        /// </summary>
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int)m_emun清单文件类型 - 1);
            XmlElement elementFYGC = baseinfoElement.SelectSingleNode("费用构成") as XmlElement;
            if (elementFYGC != null)
            {
                Import附加信息表Sql(elementDWGC, elementFYGC, (int)m_emun清单文件类型 - 1, baseinfoElement.Attributes.Count + 1);
            }
        }

        /// <summary>
        /// Same attribute-to-row import, with ZTB taken from the stored file type minus one.
        /// </summary>
        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int)m_emun清单文件类型 - 1);
        }
        #endregion

        #endregion
    }
}
