/*
 * Turns the measure-item and other-item sections of one unit project in an XML bid file into SQL
 * INSERT strings for the ITEM_MEASURE, Item_Other and Item_Other_Detail tables, and appends them
 * to m_listSqlite. Recursive walkers visit child nodes in document order, keep only elements with
 * tag names they recognize, and hand each one to a _One method. That method reads the element's
 * fields, fills a column dictionary and records the new row ID for the element. Row IDs come from
 * shared counters that the walkers advance after each row, so a child's parent ID is the counter
 * minus one. m_XH supplies Ord values and is shared: measure rows keep incrementing it, while each
 * other-item header resets it to 1 before its detail rows are numbered.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.API.其他项目;

namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Builds one ITEM_MEASURE row for a technical measure element, either a 技术措施分类 group title
        /// or a plain measure item, and appends its INSERT to m_listSqlite. It uses m_int技术组织措施临时ID
        /// as the row ID but does not advance that counter, so the next call reuses the same ID
        /// unless the counter is moved on between calls. m_XH supplies Ord and is advanced here.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // dbl receives the unit provisional price, which is read only from the 费用组成 child.
            // When that child is absent, UnitZGJ is written from a null value.
            double? dbl = null; double? dblZGJ = null; double? dblPrice;
            string strItemCode = Utility.ImportElement(itemmainElement, "项目编码"); ; string strItemName = Utility.ImportElement(itemmainElement, "项目名称");
            string strSysCode = ""; int? intSeqCode = null;
            bool boISTitle = false;

            // A category title takes its code, name and total from different tags than a measure
            // item. Its SysCode equals its full code, and SeqCode stays null because no sequence
            // split is attempted.
            if (itemmainElement.Name == "技术措施分类")
            {
                strItemCode = Utility.ImportElement(itemmainElement, "编号");
                strSysCode = strItemCode;
                boISTitle = true;
                strItemName = Utility.ImportElement(itemmainElement, "名称");
                dblZGJ = Utility.ImportElement_Double(itemmainElement, "其中暂估价");
                dblPrice = Utility.ImportElement_Double(itemmainElement, "金额");
            }
            else
            {
                // Item codes are split into a system code and a three-character trailing sequence.
                // For example, "011701001001" becomes SysCode "011701001" and SeqCode 1.
                int intSeqLength = 3;
                // Codes of three characters or fewer, including an empty code, cannot hold both
                // parts, so the whole code is the SysCode and SeqCode stays null.
                if (strItemCode.Length <= intSeqLength)
                {
                    strSysCode = strItemCode;
                    intSeqCode = null;
                }
                else
                {
                    strSysCode = strItemCode.Substring(0, strItemCode.Length - intSeqLength);
                    string strSeq = strItemCode.Substring(strItemCode.Length - intSeqLength, intSeqLength);
                    // The suffix becomes SeqCode only when Is字符串由数字组成 accepts it. Convert.ToInt32
                    // then drops leading zeros, so "001" becomes 1.
                    if (Is字符串由数字组成(strSeq))
                    {
                        intSeqCode = Convert.ToInt32(strSeq);
                    }
                    else
                    {
                        // For a suffix that is not accepted, such as "A1B" at the end of a code,
                        // the split is undone: SysCode keeps the full code and SeqCode stays null.
                        strSysCode = strItemCode;
                    }
                }
                // A measure item takes its total from 综合合价, whereas a category title reads 金额.
                dblPrice = Utility.ImportElement_Double(itemmainElement, "综合合价");
                dblZGJ = Utility.ImportElement_Double(itemmainElement, "其中暂估价");
            }

            string strItemDesc = Get清单项目特征描述(itemmainElement);
            string strZYNR = Get清单工程内容(itemmainElement);
            string strUnit = Utility.ImportElement(itemmainElement, "单位");
            bool boISEvalItem = false;
            double? dblNumber = Utility.ImportElement_Double(itemmainElement, "工程量");
            bool boISPriceCeiling = false;
            double? dblTopUnitPrice = Utility.ImportElement_Double(itemmainElement, "最高限价");

            bool boDWGCQKQD = Utility.ImportElement(itemmainElement, "主要清单标志", false);
            bool boGJXMQK = Utility.ImportElement(itemmainElement, "暂估清单标志", false);
            string strMemo = Utility.ImportElement(itemmainElement, "备注");

            bool boZGJInput = false;
            double? dblUserDefUnitPrice = Utility.ImportElement_Double(itemmainElement, "综合单价");

            // The unit element must already be registered in this dictionary. An unregistered
            // element makes the indexer throw KeyNotFoundException before any row is queued.
            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            // The row starts from the column dictionary returned for ITEM_MEASURE. Each assignment
            // below overrides one column, and any column not assigned keeps whatever that
            // dictionary supplied.
            Dictionary<string, string> dicSqliteData = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            // The per-unit and total cost breakdown columns are set only when a 费用组成 child exists.
            // Without it, none of these columns is assigned here.
            XmlElement elementDJFC = itemmainElement.SelectSingleNode("费用组成") as XmlElement;
            if (elementDJFC != null)
            {
                double? dblUserGCGPAmount = Utility.ImportElement_Double(elementDJFC, "基价人工费单价");
                double? dblSubItemRGF_TZ = Utility.ImportElement_Double(elementDJFC, "定额人工基价调整单价");
                double? dblUnitCLF = Utility.ImportElement_Double(elementDJFC, "基价材料费单价");
                double? dblUnitJXF = Utility.ImportElement_Double(elementDJFC, "基价机械费单价");
                double? dblUserMachinePriceAmount = Utility.ImportElement_Double(elementDJFC, "定额机上人工基价调整单价");
                double? dblUnitGLF = Utility.ImportElement_Double(elementDJFC, "管理费单价");
                double? dblUnitLR = Utility.ImportElement_Double(elementDJFC, "利润单价");
                double? dblUnitRisk = Utility.ImportElement_Double(elementDJFC, "风险单价");
                double? dblUnitYBRisk = Utility.ImportElement_Double(elementDJFC, "一般风险单价");
                double? dblUnitQTRisk = Utility.ImportElement_Double(elementDJFC, "其他风险单价");
                double? dblUnitWJJCLF = Utility.ImportElement_Double(elementDJFC, "未计价材料单价");
                double? dblUnitRCJJCF = Utility.ImportElement_Double(elementDJFC, "人材机价差单价");

                double? dblSubItemRGF = Utility.ImportElement_Double(elementDJFC, "基价人工费合价");
                double? dblSubItemRGF_DTTZ = Utility.ImportElement_Double(elementDJFC, "定额人工基价调整合价");
                double? dblSubItemCLF = Utility.ImportElement_Double(elementDJFC, "基价材料费合价");
                double? dblSubItemJXF = Utility.ImportElement_Double(elementDJFC, "基价机械费合价");
                double? dblDEJRGF_TZ = Utility.ImportElement_Double(elementDJFC, "定额机上人工基价调整合价");
                double? dblSubItemGLF = Utility.ImportElement_Double(elementDJFC, "管理费合价");
                double? dblSubItemLR = Utility.ImportElement_Double(elementDJFC, "利润合价");
                double? dblSubItemRisk = Utility.ImportElement_Double(elementDJFC, "风险合价");
                double? dblSubItemYBRisk = Utility.ImportElement_Double(elementDJFC, "一般风险合价");
                double? dblSubItemQTRisk = Utility.ImportElement_Double(elementDJFC, "其他风险合价");
                double? dblSubItemWJJCLF = Utility.ImportElement_Double(elementDJFC, "未计价材料合价");
                double? dblSubItemRCJJCF = Utility.ImportElement_Double(elementDJFC, "人材机价差合价");

                // This is the only place the unit provisional price is read. It is still written
                // after this block, so UnitZGJ is set for every row.
                dbl = Utility.ImportElement_Double(elementDJFC, "暂估材料单价");

                dicSqliteData["UnitRGF"] = DataBase.Utility.GetSQLStringForNullable(dblUserGCGPAmount);
                dicSqliteData["UnitCLF"] = DataBase.Utility.GetSQLStringForNullable(dblUnitCLF);
                dicSqliteData["UnitJXF"] = DataBase.Utility.GetSQLStringForNullable(dblUnitJXF);
                dicSqliteData["UnitGLF"] = DataBase.Utility.GetSQLStringForNullable(dblUnitGLF);
                dicSqliteData["UnitLR"] = DataBase.Utility.GetSQLStringForNullable(dblUnitLR);
                dicSqliteData["UnitRisk"] = DataBase.Utility.GetSQLStringForNullable(dblUnitRisk);

                dicSqliteData["RGF"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemRGF);
                dicSqliteData["CLF"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemCLF);
                dicSqliteData["JXF"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemJXF);
                dicSqliteData["GLF"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemGLF);
                dicSqliteData["LR"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemLR);
                dicSqliteData["Risk"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemRisk);

                dicSqliteData["UnitWjjclf"] = DataBase.Utility.GetSQLStringForNullable(dblUnitWJJCLF);
                dicSqliteData["Wjjclf"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemWJJCLF);
                dicSqliteData["UnitRGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemRGF_TZ);
                dicSqliteData["RGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemRGF_DTTZ);
                dicSqliteData["UnitDEJRGF_TZ"] = DataBase.Utility.GetSQLStringForNullable(dblUserMachinePriceAmount);
                dicSqliteData["DEJRGF_TZ"] = DataBase.Utility.GetSQLStringForNullable(dblDEJRGF_TZ);
                dicSqliteData["UnitYBRist"] = DataBase.Utility.GetSQLStringForNullable(dblUnitYBRisk);
                dicSqliteData["YBRist"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemYBRisk);
                dicSqliteData["UnitQTRisk"] = DataBase.Utility.GetSQLStringForNullable(dblUnitQTRisk);
                dicSqliteData["QTRisk"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemQTRisk);
                dicSqliteData["UnitRCJJCF"] = DataBase.Utility.GetSQLStringForNullable(dblUnitRCJJCF);
                dicSqliteData["RCJJCF"] = DataBase.Utility.GetSQLStringForNullable(dblSubItemRCJJCF);
            }

            // ZGJ comes from 其中暂估价 on both branches, so a title row and an item row fill it the
            // same way.
            dicSqliteData["UnitZGJ"] = DataBase.Utility.GetSQLStringForNullable(dbl);
            dicSqliteData["ZGJ"] = DataBase.Utility.GetSQLStringForNullable(dblZGJ);

            //添加技术组织措施row
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            // ITEMTYPE 0 marks technical measure rows. Measure_Other_One writes 1 for
            // organisational and formula rows in the same table.
            dicSqliteData["ITEMTYPE"] = DataBase.Utility.GetSQLStringForNullable((int)0);
            // UIIndex and ID share the same temporary ID. The same value is stored for this
            // element in m_dic单位工程技术组织措施新ID字典, so later lookups by element can find the row.
            dicSqliteData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicSqliteData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicSqliteData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID);
            dicSqliteData["PID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["IsTitle"] = DataBase.Utility.GetSQLStringForNullable(boISTitle);
            // QuantityItemType follows the title flag: 100 for a category title and 101 for an
            // ordinary item.
            dicSqliteData["QuantityItemType"] = DataBase.Utility.GetSQLStringForNullable(boISTitle ? 100 : 101);
            dicSqliteData["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicSqliteData["SysCode"] = DataBase.Utility.GetSQLStringForNullable(strSysCode);
            // GetSQLStringForNullable receives the nullable int, so a code without an accepted
            // numeric suffix passes a null SeqCode.
            dicSqliteData["SeqCode"] = DataBase.Utility.GetSQLStringForNullable(intSeqCode);
            dicSqliteData["ItemCode"] = DataBase.Utility.GetSQLStringForNullable(strItemCode);
            dicSqliteData["SysName"] = DataBase.Utility.GetSQLStringForNullable(strItemName);
            // SysName holds the item name, while ItemName is filled from the feature description
            // returned by Get清单项目特征描述 rather than from 项目名称.
            dicSqliteData["ItemName"] = DataBase.Utility.GetSQLStringForNullable(strItemDesc);
            dicSqliteData["ZYGZNR"] = DataBase.Utility.GetSQLStringForNullable(strZYNR);
            dicSqliteData["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            dicSqliteData["NumberExpr"] = DataBase.Utility.GetSQLStringForNullable(dblNumber.ToString());
            dicSqliteData["Number08"] = DataBase.Utility.GetSQLStringForNullable(dblNumber);
            dicSqliteData["ISEVALITEM"] = DataBase.Utility.GetSQLStringForNullable(boISEvalItem);
            dicSqliteData["Remark"] = DataBase.Utility.GetSQLStringForNullable(strMemo);
            dicSqliteData["IsPriceCeiling"] = DataBase.Utility.GetSQLStringForNullable(boZGJInput);
            dicSqliteData["TopUnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblTopUnitPrice);
            dicSqliteData["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblUserDefUnitPrice);
            dicSqliteData["UserDefUnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblUserDefUnitPrice);
            dicSqliteData["Price"] = DataBase.Utility.GetSQLStringForNullable(dblPrice);
            dicSqliteData["IsMainQD"] = DataBase.Utility.GetSQLStringForNullable(boDWGCQKQD);
            dicSqliteData["IsBHZGJ"] = DataBase.Utility.GetSQLStringForNullable(boGJXMQK);

            // The statement is only appended to m_listSqlite; nothing is executed in this method.
            string strSql = DataBase.Utility.GetInsertSql("ITEM_MEASURE", dicSqliteData);
            m_listSqlite.Add(strSql);
            // m_XH moves on after each measure row, so Ord increases in the order the rows are
            // built.
            m_XH++;

            //导入清单项目明细
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Any child nodes make the element go through ImportUnitProjectData_Item_Main_GCNR
                // with level 1. This runs after the parent row is queued, so the parent's INSERT
                // precedes the detail rows.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            } 
        }


        /// <summary>
        /// Entry point for organisational and formula measures: the direct children of the list
        /// root start with parent ID 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Walks the sibling nodes depth-first and in document order. Only 组织措施分类 and 公式计算措施项
        /// elements produce rows; other element names are passed over without descending into them.
        /// Each node is cast to XmlElement and its Name is read at once, so the list is expected to
        /// hold elements only.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "组织措施分类" || itemmainElement.Name == "公式计算措施项")
                {
                    // The row is written with the current counter value, then the counter is
                    // advanced. This order lets the row keep its ID and leaves the counter free
                    // for the next row.
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);
                    m_int技术组织措施临时ID++;

                    //导入清单项目明细
                    if (itemmainElement.HasChildNodes)
                    {
                        // The counter has already moved past this row, so minus one is this row's
                        // own ID. For example, a category written as ID 5 leaves the counter at 6,
                        // and its children get parent ID 5.
                        int intChildParentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainElement.ChildNodes, intChildParentID);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one ITEM_MEASURE row for a 组织措施分类 title or a 公式计算措施项 formula item and queues its
        /// INSERT. Like the technical measure builder, it uses m_int技术组织措施临时ID without advancing it
        /// and advances m_XH.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // A formula item is coded by 序号. A category overrides this with 编码 below, and its name
            // is re-read from the same 名称 tag.
            string strSysCode = Utility.ImportElement(itemmainElement, "序号");
            string strSysName = Utility.ImportElement(itemmainElement, "名称");
            bool boISTitle = false;

            if (itemmainElement.Name == "组织措施分类")
            {
                boISTitle = true;
                strSysCode = Utility.ImportElement(itemmainElement, "编码");
                strSysName = Utility.ImportElement(itemmainElement, "名称");
            }

            string strUnit = Utility.ImportElement(itemmainElement, "单位");
            bool boISEvalItem = false;
            // The expression and its description are stored crosswise below: the description goes
            // to CostBaseExpr and the expression goes to NumberExpr.
            string strCostBaseExpr = Utility.ImportElement(itemmainElement, "计算基础表达式");
            string strCostBaseDesc = Utility.ImportElement(itemmainElement, "计算基础说明");
            double? dblCostBase = Utility.ImportElement_Double(itemmainElement, "计算基数");
            string strRemarkDesc = Utility.ImportElement(itemmainElement, "备注");
            bool boIsUncompItem = false;
            double? dblCostRate = Utility.ImportElement_Double(itemmainElement, "费率");
            // Both the total and the unit price are read from 金额, so UnitPrice and Price hold the
            // same value for these rows.
            double? dblTotalPrice = Utility.ImportElement_Double(itemmainElement, "金额");
            double? dblUnitPrice = Utility.ImportElement_Double(itemmainElement, "金额");

            bool boBHZGJ = Utility.ImportElement(itemmainElement, "暂估价标志", false);

            // ImportElementInt returns a nullable int, so a missing 费用类别 gives a null 费用代码类别
            // column.
            int? intFYDaiMa = Utility.ImportElementInt(itemmainElement, "费用类别");

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicSqliteData = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            //添加技术组织措施row
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            // ITEMTYPE 1 separates these rows from the technical measure rows, which use 0 in the
            // same table.
            dicSqliteData["ITEMTYPE"] = DataBase.Utility.GetSQLStringForNullable(1);
            dicSqliteData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicSqliteData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicSqliteData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID);
            dicSqliteData["PID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["IsTitle"] = DataBase.Utility.GetSQLStringForNullable(boISTitle);
            dicSqliteData["QuantityItemType"] = DataBase.Utility.GetSQLStringForNullable(boISTitle ? 100 : 101);
            dicSqliteData["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            // The chosen code, 序号 or 编码, fills both SysCode and ItemCode. No sequence split is
            // done here.
            dicSqliteData["SysCode"] = DataBase.Utility.GetSQLStringForNullable(strSysCode);
            dicSqliteData["ItemCode"] = DataBase.Utility.GetSQLStringForNullable(strSysCode);
            dicSqliteData["SysName"] = DataBase.Utility.GetSQLStringForNullable(strSysName);
            dicSqliteData["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            dicSqliteData["CostBaseExpr"] = DataBase.Utility.GetSQLStringForNullable(strCostBaseDesc);
            dicSqliteData["NumberExpr"] = DataBase.Utility.GetSQLStringForNullable(strCostBaseExpr);
            dicSqliteData["CostBase"] = DataBase.Utility.GetSQLStringForNullable(dblCostBase);
            // The same rate goes into both the FL and CostRate columns.
            dicSqliteData["FL"] = DataBase.Utility.GetSQLStringForNullable(dblCostRate);
            dicSqliteData["CostRate"] = DataBase.Utility.GetSQLStringForNullable(dblCostRate);
            dicSqliteData["ISEVALITEM"] = DataBase.Utility.GetSQLStringForNullable(boISEvalItem);
            dicSqliteData["ISUNCOMPITEM"] = DataBase.Utility.GetSQLStringForNullable(boIsUncompItem);
            dicSqliteData["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemarkDesc);
            dicSqliteData["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblUnitPrice);
            dicSqliteData["Price"] = DataBase.Utility.GetSQLStringForNullable(dblTotalPrice);
            // ZJFS is fixed at 1 for every organisational or formula row.
            dicSqliteData["ZJFS"] = DataBase.Utility.GetSQLStringForNullable(1);
            dicSqliteData["费用代码类别"] = DataBase.Utility.GetSQLStringForNullable(intFYDaiMa);
            dicSqliteData["IsBHZGJ"] = DataBase.Utility.GetSQLStringForNullable(boBHZGJ);

            string strSql = DataBase.Utility.GetInsertSql("ITEM_MEASURE", dicSqliteData);
            m_listSqlite.Add(strSql);
            m_XH++;

            //导入清单项目明细
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Child nodes are also passed to ImportUnitProjectData_Item_Main_GCNR here. Any
                // children with the recognized tag names are additionally walked by the recursive
                // caller after this method returns.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        /// <summary>
        /// Entry point for the other-items section of one unit. Top-level entries get parent ID 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int intParentID = 0;
            // This assigns a field, not a local. It restarts the Ord numbering of Item_Other
            // header rows at 1 for each section imported.
            int序号其他项目 = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Handles each recognized section element in three steps: write its Item_Other header,
        /// advance m_int其他项目临时ID, reset m_XH, then import its details. Unrecognized element names
        /// are ignored, and this walker does not recurse.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemOtherElement = qdXmlNodeList[i] as XmlElement;
                // The details must come after the header, because the header call registers the
                // element in m_dic单位工程其他项目类型字典 and m_dic单位工程其他项目新ID字典. The day-work import reads
                // both dictionaries.
                if (itemOtherElement.Name == "暂列金额")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, (NodeType.暂列金额));
                    // The header has already taken the current ID, so the counter is advanced
                    // before the next section's header.
                    m_int其他项目临时ID++;
                    // Each section's detail rows are numbered from 1, independent of the Ord
                    // values used by measure rows.
                    m_XH = 1;//清单项目明细项 编号序号排序
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemOtherElement, NodeType.暂列金额);
                }
                else if (itemOtherElement.Name == "专业工程暂估价")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, NodeType.专业工程暂估价);
                    m_int其他项目临时ID++;
                    m_XH = 1;//清单项目明细项 编号序号排序
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemOtherElement, NodeType.专业工程暂估价);
                }
                else if (itemOtherElement.Name == "计日工")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, NodeType.计日工);
                    m_int其他项目临时ID++;
                    m_XH = 1;//清单项目明细项 编号序号排序
                    // Day work has its own nested structure (人工, 材料, 施工机械 groups containing
                    // 计日工项目), so it is imported by the DayWork walker rather than the generic
                    // detail import.
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemOtherElement);
                }
                else if (itemOtherElement.Name == "总承包服务费")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, NodeType.总承包服务费);
                    m_int其他项目临时ID++;
                    m_XH = 1;//清单项目明细项 编号序号排序
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemOtherElement, NodeType.总承包服务费);
                }
                else if (itemOtherElement.Name == "索赔计价汇总")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, NodeType.索赔计价汇总);
                    m_int其他项目临时ID++;
                    m_XH = 1;//清单项目明细项 编号序号排序
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemOtherElement, NodeType.索赔计价汇总);
                }
                else if (itemOtherElement.Name == "其他")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, NodeType.其他);
                    m_int其他项目临时ID++;
                    m_XH = 1;//清单项目明细项 编号序号排序
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemOtherElement, NodeType.其他);
                }
                else if (itemOtherElement.Name == "现场签证计价汇总")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, itemOtherElement.Name, NodeType.现场签证计价汇总);
                    m_int其他项目临时ID++;
                    m_XH = 1;//清单项目明细项 编号序号排序
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemOtherElement, NodeType.现场签证计价汇总);
                }
            }
        }

        /// <summary>
        /// Writes one Item_Other header row and registers the element twice: by element in
        /// m_dic单位工程其他项目新ID字典 and by type per unit in m_dic单位工程其他项目类型字典. Detail imports locate
        /// their parent through these entries.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, string strSysName, NodeType ntType)
        {
            string strItemCode = Utility.ImportElement(dataElement, "序号");

            // The base price and rate are not read from the XML. Both are written as 0.
            double? dblBasePrice = 0;//基价
            double? dblTotal = Utility.ImportElement_Double(dataElement, "金额");
            double? dblRate = 0;//费率
            
            string strRemarkDesc = Utility.ImportElement(dataElement, "备注");

            // A claims summary header always stores 0 as its price, whatever 金额 holds.
            if (ntType == NodeType.索赔计价汇总 )
                dblTotal = 0;

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicSqliteData = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

            // The ID is stored before the counter is advanced by the caller, so this entry matches
            // the ID column of the row built below.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;

            // The per-unit type map is created on first use. A unit gets one map, shared by all of
            // its sections.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<NodeType, XmlElement>();
            }
            // The indexer overwrites, so if a unit holds two sections of the same type, the later
            // element replaces the earlier one.
            m_dic单位工程其他项目类型字典[elementDWGC][ntType] = dataElement;


            dicSqliteData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dicSqliteData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dicSqliteData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID);
            dicSqliteData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["ITEMTYPE"] = DataBase.Utility.GetSQLStringForNullable((int)ntType);
            // Ord comes from the field counter reset by the entry point. For example, three
            // sections in one unit get Ord 1, 2 and 3.
            dicSqliteData["Ord"] = DataBase.Utility.GetSQLStringForNullable(int序号其他项目);
            dicSqliteData["ItemCode"] = DataBase.Utility.GetSQLStringForNullable(strItemCode);
            dicSqliteData["ItemName"] = DataBase.Utility.GetSQLStringForNullable(strSysName);
            // BasePrice is passed as the string form of 0, while Rate is passed as the nullable
            // number.
            dicSqliteData["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(dblBasePrice.ToString());
            dicSqliteData["Rate"] = DataBase.Utility.GetSQLStringForNullable(dblRate);
            dicSqliteData["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemarkDesc);
            dicSqliteData["Price"] = DataBase.Utility.GetSQLStringForNullable(dblTotal);

            string strSql = DataBase.Utility.GetInsertSql("Item_Other", dicSqliteData);
            m_listSqlite.Add(strSql);

            // The counter moves on only after the row is queued, so the next header gets the
            // following Ord.
            int序号其他项目++;
        }

        /// <summary>
        /// Starts the day-work import. The lookup fails with KeyNotFoundException unless
        /// ImportUnitProjectData_Item_Other_One has already registered this unit's 计日工 header. The
        /// header's row ID becomes the QDID of every day-work row.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            Dictionary<NodeType, XmlElement> dicTemp = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement parentElement = dicTemp[NodeType.计日工];

            int intParentID = 0;
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[parentElement];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }


        /// <summary>
        /// Walks day-work nodes depth-first. Group and item elements each produce a row with the
        /// current m_int其他项目明细项临时ID, which is advanced after each row. The header ID is passed down
        /// unchanged, so nested rows keep the same QDID.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement dataElement = qdXmlNodeList[i] as XmlElement;
                
                // Only these four tag names produce rows. Elements with other names are skipped
                // and their children are not visited.
                if ( dataElement.Name == "人工" 
                    || dataElement.Name == "材料" 
                    || dataElement.Name == "施工机械" 
                    || dataElement.Name == "计日工项目")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, dataElement);
                    m_int其他项目明细项临时ID++;

                    //导入清单项目明细
                    if (dataElement.HasChildNodes)
                    {
                        // As in the measure walker, counter minus one is the ID just written. It
                        // becomes the parent ID for this element's children.
                        int intChildParentID = m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, dataElement.ChildNodes, intChildParentID, int其他项目父项ID);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one Item_Other_Detail row for a day-work group title or a day-work item and
        /// advances m_XH. It uses m_int其他项目明细项临时ID as the row ID without advancing it.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string strItemCode = Utility.ImportElement(dataElement, "编号");
            string strItemName = Utility.ImportElement(dataElement, "名称");
            string strUnit = Utility.ImportElement(dataElement, "单位");
            double? dblGCL = Utility.ImportElement_Double(dataElement, "数量");
            double? dblUnitPrice = Utility.ImportElement_Double(dataElement, "综合单价");
            double? dblPrice = Utility.ImportElement_Double(dataElement, "综合合价");
            string strRemarkDesc = Utility.ImportElement(dataElement, "备注");

            bool boIsTitle = false;
            // Every accepted name other than 计日工项目 (人工, 材料 or 施工机械) is a group title. Its
            // displayed name is the tag name itself, not the 名称 field.
            if (dataElement.Name != "计日工项目")
            {
                boIsTitle = true;
                strItemName = dataElement.Name;
            }

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicSqliteData = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            // UIIndex and Ord both come from m_XH, which the caller reset to 1. Numbering
            // therefore runs in depth-first order across levels: a 人工 group gets 1, its two items
            // get 2 and 3, and the next 材料 group gets 4.
            dicSqliteData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicSqliteData["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicSqliteData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicSqliteData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID);
            // QDID ties every row, nested or not, to the 计日工 header row, while PID and
            // ParentNodeID carry the nesting.
            dicSqliteData["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicSqliteData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["PID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicSqliteData["Code"] = DataBase.Utility.GetSQLStringForNullable(strItemCode);
            dicSqliteData["XMMC"] = DataBase.Utility.GetSQLStringForNullable(strItemName);
            dicSqliteData["XHGG"] = DataBase.Utility.GetSQLStringForNullable("");
            dicSqliteData["DW"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            dicSqliteData["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
            dicSqliteData["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
            dicSqliteData["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblUnitPrice);
            
            dicSqliteData["GCL"] = DataBase.Utility.GetSQLStringForNullable(dblGCL);
            dicSqliteData["Price"] = DataBase.Utility.GetSQLStringForNullable(dblPrice);

            // CostKind 0 marks a group title and 1 marks a day-work item row.
            if (boIsTitle)
            {
                dicSqliteData["CostKind"] = DataBase.Utility.GetSQLStringForNullable(0);
            }
            else
            {
                dicSqliteData["CostKind"] = DataBase.Utility.GetSQLStringForNullable(1);//计日工明细
            }
            dicSqliteData["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemarkDesc);

            string strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicSqliteData);
            m_listSqlite.Add(strSql);

            // m_XH is advanced after each detail row, so siblings and nested rows never share an
            // Ord within one 计日工 section.
            m_XH++;
        }
    }
}
