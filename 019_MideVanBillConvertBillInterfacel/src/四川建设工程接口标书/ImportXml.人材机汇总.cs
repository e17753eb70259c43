/*
 * Turns the resource, fee and review-material sections of one unit project in a tender XML into
 * SQL INSERT statements, which are queued in m_listSqlite. Each row starts from the not-null
 * columns and their defaults for its table, is filled with values read from the element, and then
 * goes through GetSQLStringForNullable. Row IDs come from instance counters that grow after each
 * insert. The unit project's new ID is looked up in m_dic单位工程对应新ID字典, so the unit project element
 * must be registered before any of these methods runs. Resource summary import runs in two passes:
 * the summary rows first, which record their new IDs by element and by code, then the mix-ratio
 * rows that refer to those IDs.
 */
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using Api = MideVan.BillConvert.API.Utility;
using Utility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    /// <summary>
    /// 导入器
    /// </summary>
    public partial class ImportXml : Import_Base
    {
        #region 发包人供应材料表
        /// <summary>
        /// 從XML導入發包人供應材料
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Each value is read by its element name and kept as text, or as a nullable double for
            // the price and quantity, so a missing value can be written as SQL null.
            string strMATCODE = Api.ImportElement(itemdataElement, "招标编码");
            string strQuoMatCode = Api.ImportElement(itemdataElement, "关联材料代码");
            string strMATNAME = Api.ImportElement(itemdataElement, "材料名称");
            string strTYPESPECS = Api.ImportElement(itemdataElement, "规格型号");
            string strUNIT = Api.ImportElement(itemdataElement, "单位");
            double? dUNITPRICE = Api.ImportElement_Double(itemdataElement, "单价");
            string strRemark = Api.ImportElement(itemdataElement, "备注");
            double? dNUMBER = Api.ImportElement_Double(itemdataElement, "数量");
            string strJHFS = Api.ImportElement(itemdataElement, "交货方式");
            string strSDDD = Api.ImportElement(itemdataElement, "送达地点");

            // The indexer throws KeyNotFoundException if this unit project element was not
            // registered with a new ID beforehand.
            int dwGCID = m_dic单位工程对应新ID字典[elementDWGC];

            // Starting from the table's not-null columns with their defaults means any such column
            // not set below still gets a value in the INSERT.
            Dictionary<string, string> col_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            // One counter value serves as UIIndex, ID and Ord, so the rows keep the order of the
            // calls.
            col_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            col_value["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            col_value["Unit_ID"] = Utility.GetSQLStringForNullable(dwGCID);
            col_value["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            // Parent 0 keeps every supplied-material row at the top level, with no tree.
            col_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            col_value["MATCODE"] = Utility.GetSQLStringForNullable(strMATCODE);
            col_value["MATNAME"] = Utility.GetSQLStringForNullable(strMATNAME);
            col_value["TYPESPECS"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            col_value["UNIT"] = Utility.GetSQLStringForNullable(strUNIT);
            col_value["UNITPRICE"] = Utility.GetSQLStringForNullable(dUNITPRICE);
            col_value["NUMBER"] = Utility.GetSQLStringForNullable(dNUMBER);
            col_value["JHFS"] = Utility.GetSQLStringForNullable(strJHFS);
            col_value["SDDD"] = Utility.GetSQLStringForNullable(strSDDD);
            col_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            col_value["QuoMatCode"] = Utility.GetSQLStringForNullable(strQuoMatCode);


            string strInsert = Utility.GetInsertSql("Item_JGCL", col_value);
            m_listSqlite.Add(strInsert);


            // The counter moves on only after the statement is queued, so the next call gets the
            // next ID. It is a field, so numbering carries on across unit projects.
            m_int发包人供应材料临时ID++;
        }
        #endregion


        #region 人材机汇总表
        /// <summary>
        /// 從xml導入人材機匯總表；导入后存放在RCJHZ
        /// </summary>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // m_XH restarts at 1 for each unit project and becomes Ord in the summary rows, while
            // the ID counter keeps growing across unit projects.
            m_XH = 1;//序号从1开始
            // The first pass inserts every 工料机明细 child, which fills the element-to-ID and
            // code-to-ID maps that the mix-ratio pass reads.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement element = qdrootElement.ChildNodes[i] as XmlElement;
                if (element.Name == "工料机明细")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, element, i + 1);
                }
            }

            //读配比材料
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                // A separate second pass is needed because a mix-ratio detail can name, by code, a
                // material that comes later in the list. Only after the first pass is every code
                // of this unit project in the map, so a single interleaved loop would drop such
                // details.
                XmlElement element = qdrootElement.ChildNodes[i] as XmlElement;
                if (element.Name == "工料机明细")
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC,element);
                }
            }
        }

        /// <summary>
        /// 從XML導入一條人材機匯總記錄
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            // The 代码 value is the key under which this row's new ID is stored, and mix-ratio
            // details look it up through their 关联材料代码.
            string strMATCODE = Api.ImportElement(resourceElement, "代码");
            string strMATNAME = Api.ImportElement(resourceElement, "材料名称");
            string strUnit = Api.ImportElement(resourceElement, "单位");
            string strTYPESPECS = Api.ImportElement(resourceElement, "规格型号");
            double? dfUsage = Api.ImportElement_Double(resourceElement, "数量");
            string str材料指标分类 = Api.ImportElement(resourceElement, "材料指标分类", "");
            double? d单位系数 = Api.ImportElement_Double(resourceElement, "单位系数");
            // Supply mode defaults to 1 when absent and is then decremented, so the 1-based XML
            // value is stored 0-based: absent gives 0, and XML 2 gives 1.
            int nProvider = Api.ImportElement(resourceElement, "供应方式", 1);
            nProvider--;
            bool isZYCL = Api.ImportElement(resourceElement, "主要材料标志", false);
            bool isZGJ = Api.ImportElement(resourceElement, "材料暂估标志", false);
            bool is不计税设备 = Api.ImportElement(resourceElement, "不计税设备标志", false);
            bool is单价不由明细计算 = Api.ImportElement(resourceElement, "单价不由明细计算标志", false);
            string strStandardCode = Api.ImportElement(resourceElement, "原始代码", "");
            double d定额单价 = Api.ImportElement(resourceElement, "定额单价", 0d);
            double? dUNITPRICE = Api.ImportElement_Double(resourceElement, "材料单价");
            // Lifted nullable multiplication yields null when either quantity or unit price is
            // null. Otherwise the product is rounded to 2 places, e.g. 3 × 1.111 = 3.333 gives
            // 3.33.
            double? dPRICE = Api.DoubleRound(dfUsage * dUNITPRICE, 2);

            string strPriceSource = Api.ImportElement(resourceElement, "价格来源", "");
            string strProducingArea = Api.ImportElement(resourceElement, "产地", "");
            string strSupplier = Api.ImportElement(resourceElement, "厂家", "");
            string str品种 = Api.ImportElement(resourceElement, "品种", "");
            string str质量档次 = Api.ImportElement(resourceElement, "质量档次", "");
            string strRemark = Api.ImportElement(resourceElement, "备注");
            // The category defaults to 6 when the element is absent.
            int nCategoryType = Api.ImportElement(resourceElement, "计算类别", 6);
            //师兄的类别有区别：4是“机械”，5是“材料”，（师兄的机械设备标志沒有设置）
            //五星的类别：4是“材料”，5是“机械”，6是“主要材料”
            if (nCategoryType == 4)
                nCategoryType = 5;
            else if (nCategoryType == 5)
                nCategoryType = 4;
            // After the swap, XML 4 becomes 5 and XML 5 becomes 4, while any other value such as 6
            // passes through unchanged. The enum cast is not range-checked and is cast back to int
            // for CATEGORY, so the stored number is just the swapped value.
            QuantityItemType enumQuantityItemType = (QuantityItemType)nCategoryType;

            // Throws if the unit project element has no registered new ID.
            int dwGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> col_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            // This element-to-ID entry is what RCJHZ_PB reads to find the parent summary row of
            // its mix-ratio details.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            // The per-unit-project code map is created on first use.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, int>();
            }
            // A code that repeats within the same unit project overwrites the earlier entry, so
            // mix-ratio details naming it resolve to the later row.
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][strMATCODE] = m_int人材机汇总表临时IID;
            
            col_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            // Ord takes the per-unit-project sequence m_XH, not the global ID.
            col_value["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            col_value["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            col_value["Unit_ID"] = Utility.GetSQLStringForNullable(dwGCID);
            col_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            col_value["MATCODE"] = Utility.GetSQLStringForNullable(strMATCODE);
            col_value["MATNAME"] = Utility.GetSQLStringForNullable(strMATNAME);
            col_value["TYPESPECS"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            col_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            col_value["材料指标分类"] = Utility.GetSQLStringForNullable(str材料指标分类);
            col_value["单位系数"] = Utility.GetSQLStringForNullable(d单位系数);
            col_value["isZYCL"] = Utility.GetSQLStringForNullable(isZYCL);
            col_value["定额单价"] = Utility.GetSQLStringForNullable(d定额单价);
            col_value["UNITPRICE"] = Utility.GetSQLStringForNullable(dUNITPRICE);
            col_value["NUMBER"] = Utility.GetSQLStringForNullable(dfUsage);
            col_value["PRICE"] = Utility.GetSQLStringForNullable(dPRICE);
            col_value["StandardCode"] = Utility.GetSQLStringForNullable(strStandardCode);
            col_value["Provider"] = Utility.GetSQLStringForNullable(nProvider);
            col_value["CATEGORY"] = Utility.GetSQLStringForNullable((int)enumQuantityItemType);
            col_value["isZGJ"] = Utility.GetSQLStringForNullable(isZGJ);
            col_value["不计税设备标志"] = Utility.GetSQLStringForNullable(is不计税设备);
            col_value["单价不由明细计算标志"] = Utility.GetSQLStringForNullable(is单价不由明细计算);
            col_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            col_value["价格来源"] = Utility.GetSQLStringForNullable(strPriceSource);
            col_value["ProducingArea"] = Utility.GetSQLStringForNullable(strProducingArea);
            col_value["Supplier"] = Utility.GetSQLStringForNullable(strSupplier);
            col_value["品种"] = Utility.GetSQLStringForNullable(str品种);
            col_value["质量档次"] = Utility.GetSQLStringForNullable(str质量档次);

            string strInsert = Utility.GetInsertSql("RCJHZ", col_value);
            m_listSqlite.Add(strInsert);

            // Both counters advance once per inserted row, keeping ID and Ord in step within a
            // unit project.
            m_int人材机汇总表临时IID++;
            m_XH++;
        }

        /// <summary>
        /// 导入人材机汇总下的配合比材料明细
        /// </summary>
        /// <param name="elementDWGC">单位工程Element</param>
        /// <param name="qdrootElement">人材机汇总表Element</param>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // An element with no registered summary ID is skipped, and none of its mix-ratio
            // details are inserted.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            // The summary row's new ID becomes RCJID on each detail, marking which mixed material
            // the component belongs to.
            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            for (int j = 0; j < qdrootElement.ChildNodes.Count; j++)
            {
                XmlElement element = qdrootElement.ChildNodes[j] as XmlElement;
                // Only 配合比材料明细 children are imported, and any other children are ignored.
                if (element.Name == "配合比材料明细")
                {
                    ImportUnitProjectData_RCJHZ_PB_One( elementDWGC,nodeParentID, element, j + 1);
                }
            }
        }

        /// <summary>
        /// Inserts one component line of a mixed material. RCJID points to the mixed material and
        /// ResourceID to the component summary row of the same unit project.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC,int nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? dUsage = Api.ImportElement_Double(resourceElement, "消耗量");
            // The related code must match the 代码 of a summary row in the same unit project.
            // Otherwise the detail is dropped by the checks below.
            string strResID = Api.ImportElement(resourceElement, "关联材料代码", "");
            bool is不计价 = Api.ImportElement(resourceElement, "不计价", false);
            // Both early returns leave without inserting and without touching the counter, so
            // detail IDs stay contiguous.
            if (! m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<string, int> dic工料机汇总表新旧ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic工料机汇总表新旧ID.ContainsKey(strResID))
            {
                return;
            }

            int dwGCID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> col_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
            col_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            col_value["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            col_value["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            col_value["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
            // The component is resolved through the per-unit-project code map, so the same code in
            // another unit project never matches.
            col_value["ResourceID"] = Utility.GetSQLStringForNullable(dic工料机汇总表新旧ID[strResID]);
            col_value["Unit_ID"] = Utility.GetSQLStringForNullable(dwGCID);
            col_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            col_value["Usage"] = Utility.GetSQLStringForNullable(dUsage);
            col_value["不计价"] = Utility.GetSQLStringForNullable(is不计价);

            string strInsert = Utility.GetInsertSql("RCJHZ_PB", col_value);
            m_listSqlite.Add(strInsert);

            // The counter is shared by all unit projects, so detail IDs are unique across the
            // whole import.
            m_int人材机汇总配材料消耗表临时IID++;
        }

        #endregion

        #region 按实计算费用表
        /// <summary>
        /// 从XML导入按实计算费用
        /// </summary>
        /// <param name="intPID">上层节点临时ID</param>
        private void ImportProjectData_Item_按实计算费用(XmlElement elementDWGC, XmlElement qdrootElement, int intPID)
        {
            // Every child element becomes a row, depth first, and each row's children are imported
            // right after it with that row as parent. E.g. A with children B and C, then D,
            // starting at counter n: A=n, B=n+1, C=n+2, D=n+3, with B and C pointing to n and A
            // and D to intPID.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement element = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_按实计算费用_One(elementDWGC, element, intPID);

                // This must be read right after _One returns, because the counter minus one is the
                // only record of the ID just given to this element.
                int nMainID = m_int按实计算费用临时ID - 1;
                if (element.HasChildNodes)
                {
                    ImportProjectData_Item_按实计算费用(elementDWGC, element, nMainID);
                }
            }
        }


        /// <summary>
        /// 从XML导入按实计算费用
        /// </summary>
        private void ImportProjectData_Item_按实计算费用_One(XmlElement elementDWGC, XmlElement itemdataElement, int intPID)
        {
            // The values are stored as read, with no recalculation of totals from quantity and
            // unit price.
            string strFYBH = Api.ImportElement(itemdataElement, "序号");
            string strFYMC = Api.ImportElement(itemdataElement, "项目名称");
            string strUnit = Api.ImportElement(itemdataElement, "计量单位");
            double? dNumber = Api.ImportElement_Double(itemdataElement, "数量");
            double? dUnitPriceNoTax = Api.ImportElement_Double(itemdataElement, "不含税单价");
            double? dPriceNoTax = Api.ImportElement_Double(itemdataElement, "不含税合价");
            double? dUnitPrice = Api.ImportElement_Double(itemdataElement, "含税单价");
            double? dPrice = Api.ImportElement_Double(itemdataElement, "含税合价");
            string strJinE = Api.ImportElement(itemdataElement, "依据");
            string strRemark = Api.ImportElement(itemdataElement, "备注");

            int dwGCID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> col_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("AnShiJiShuanFei");
            // UIIndex and ID share the counter value, and Ord is not set here, so it keeps its
            // table default.
            col_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int按实计算费用临时ID);
            col_value["ID"] = Utility.GetSQLStringForNullable(m_int按实计算费用临时ID);
            col_value["Unit_ID"] = Utility.GetSQLStringForNullable(dwGCID);
            col_value["BH"] = Utility.GetSQLStringForNullable(strFYBH);
            // intPID is the caller's row ID, or the value passed in for the top level, which
            // builds the tree of fee rows.
            col_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intPID);
            col_value["FYMC"] = Utility.GetSQLStringForNullable(strFYMC);
            col_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            col_value["Number"] = Utility.GetSQLStringForNullable(dNumber);
            col_value["UnitPriceNoTax"] = Utility.GetSQLStringForNullable(dUnitPriceNoTax);
            col_value["UnitPrice"] = Utility.GetSQLStringForNullable(dUnitPrice);
            col_value["PriceNoTax"] = Utility.GetSQLStringForNullable(dPriceNoTax);
            col_value["Price"] = Utility.GetSQLStringForNullable(dPrice);
            col_value["YiJu"] = Utility.GetSQLStringForNullable(strJinE);
            col_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strInsert = Utility.GetInsertSql("AnShiJiShuanFei", col_value);
            m_listSqlite.Add(strInsert);

            // The increment happens inside _One, which is why the caller derives the new row's ID
            // as the counter minus one.
            m_int按实计算费用临时ID++;
        }
        #endregion

        #region 需評審材料及設備的清單消耗量

        /// <summary>
        /// 清單條目導入以下數據表中：
        /// 1、需評審材料及設備的清單
        /// 2、需評審材料及設備的清單消耗量
        /// </summary>
        private void ImportUnitProjectData_需评审材料及设备的清单消耗量(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every list row is top level with parent 0. n序号 is shared by reference with every
            // detail of every list row, so detail Ord numbers run on through the whole unit
            // project.
            int nParentID = 0;//最顶层节点的ParentID是0
            int n序号 = 1;//序号从1开始
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement element = qdrootElement.ChildNodes[i] as XmlElement;
                // Each direct child is treated as one list item, and its own children are its
                // consumption details.
                string strItemCode = Api.ImportElement(element, "项目编码");//项目编码
                string strItemName = Api.ImportElement(element, "项目名称");//项目名称
                string strUnit = Api.ImportElement(element, "计量单位");//计量单位
                double? dNumber = Api.ImportElement_Double(element, "工程量");//工程量

                int dwGCID = m_dic单位工程对应新ID字典[elementDWGC];

                //编制：需評審材料及設備的清單
                Dictionary<string, string> col_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审材料及设备的清单");
                // List rows take IDs from m_int需评审材料及设备的清单消耗量临时ID, a counter separate from the one
                // used for detail rows.
                col_value["ID"] = Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量临时ID);
                col_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量临时ID);
                col_value["Unit_ID"] = Utility.GetSQLStringForNullable(dwGCID);
                col_value["ItemCode"] = Utility.GetSQLStringForNullable(strItemCode);
                col_value["ItemName"] = Utility.GetSQLStringForNullable(strItemName);
                col_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
                col_value["Number"] = Utility.GetSQLStringForNullable(dNumber);
                col_value["ParentNodeID"] = Utility.GetSQLStringForNullable(nParentID);

                string strInsert = Utility.GetInsertSql("需评审材料及设备的清单", col_value);
                m_listSqlite.Add(strInsert);

                m_int需评审材料及设备的清单消耗量临时ID++;

                //编制:需評審材料及設備的清單消耗量
                //先获取添加的需評審材料及設備的清單消耗量的ID，因为存储结构树的时候需要存储ID作为下面记录的上级主键。
                int int计价程序分组 = m_int需评审材料及设备的清单消耗量临时ID - 1;
                // nParentID is still 0 here, so first-level details get ParentNodeID 0 and are
                // tied to their list row only through ItemMainID.
                ImportUnitProjectData_需评审材料及设备的清单消耗量(elementDWGC, element.ChildNodes, int计价程序分组, nParentID, ref n序号);
            }
        }

        /// <summary>
        /// 從qdXmlNodeList導入需評審材料及設備的清單消耗量明細
        /// </summary>
        /// <param name="intParentID">上層Item節點臨時ID</param>
        /// <param name="n序号">采集序号</param>
        private void ImportUnitProjectData_需评审材料及设备的清单消耗量(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Each detail is inserted, then the shared Ord and the detail ID counter both advance,
            // and any nested details take the ID just used as their parent. E.g. list row 7,
            // counter 20, n序号 1, details X (with child Y) and Z: X is ID 20, Ord 1, parent 0; Y is
            // ID 21, Ord 2, parent 20; Z is ID 22, Ord 3, parent 0. All carry ItemMainID 7.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement element = qdXmlNodeList[i] as XmlElement;
                ImportUnitProjectData_需评审材料及设备的清单消耗量_One(elementDWGC, element, int计价程序分组, intParentID, ref n序号);
                
                n序号 = n序号 + 1;
                // The detail counter advances here, not in _One, so any other caller of _One must
                // advance it too, or two rows get the same ID.
                m_int需评审材料及设备的清单消耗量明细临时ID++;

                if (element.HasChildNodes)
                {
                    // Read after the increment, so the counter minus one is the ID that _One just
                    // used for this element.
                    int nMainID = m_int需评审材料及设备的清单消耗量明细临时ID - 1;
                    ImportUnitProjectData_需评审材料及设备的清单消耗量(elementDWGC, element.ChildNodes, int计价程序分组, nMainID, ref n序号);
                }
            }
        }

        /// <summary>
        /// n序号 is only read here, and both increments are left to the caller.
        /// </summary>
        private void ImportUnitProjectData_需评审材料及设备的清单消耗量_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string strXH = Api.ImportElement(itemElement, "序号");
            string strBZBM = Api.ImportElement(itemElement, "招标编码");
            string strGLCLDM = Api.ImportElement(itemElement, "关联材料代码");
            // Consumption and unit price are read as strings rather than doubles, so they are
            // passed to the string overload and stored as read.
            string str消耗量 = Api.ImportElement(itemElement, "消耗量");
            string strMATNAME = Api.ImportElement(itemElement, "材料名称");
            string strTYPESPECS = Api.ImportElement(itemElement, "规格型号");
            string strUnit = Api.ImportElement(itemElement, "单位");
            string str单价 = Api.ImportElement(itemElement, "单价");

            int dwGCID = m_dic单位工程对应新ID字典[elementDWGC];

            //需評審材料及設備的清單消耗量表
            Dictionary<string, string> col_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审材料及设备的清单消耗量");

            col_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量明细临时ID);
            col_value["ID"] = Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量明细临时ID);
            col_value["Ord"] = Utility.GetSQLStringForNullable(n序号);//明细序号
            col_value["Unit_ID"] = Utility.GetSQLStringForNullable(dwGCID);
            col_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            // ItemMainID links each detail, at any depth, to the list row it came from.
            col_value["ItemMainID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            col_value["招标编码"] = Utility.GetSQLStringForNullable(strBZBM);
            col_value["关联材料代码"] = Utility.GetSQLStringForNullable(strGLCLDM);
            col_value["消耗量"] = Utility.GetSQLStringForNullable(str消耗量);
            col_value["材料名称"] = Utility.GetSQLStringForNullable(strMATNAME);
            col_value["规格型号"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            col_value["单位"] = Utility.GetSQLStringForNullable(strUnit);
            col_value["材料单价"] = Utility.GetSQLStringForNullable(str单价);

            string strInsert = Utility.GetInsertSql("需评审材料及设备的清单消耗量", col_value);
            m_listSqlite.Add(strInsert);
        }

        #endregion

        /// <summary>
        /// Maps engineering discipline codes 1 to 10 to business bid codes, and any other value
        /// passes through unchanged. E.g. 5 gives 12, 7 gives 99, and 11 gives 11.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            if (nDomainType == 1)
                return 1;
            else if (nDomainType == 2)
                return 3;
            else if (nDomainType == 3)
                return 4;
            else if (nDomainType == 4)
                return 5;
            else if (nDomainType == 5)
                return 12;
            else if (nDomainType == 6)
                return 17;
            else if (nDomainType == 7)
                return 99;
            else if (nDomainType == 8)
                return 18;
            else if (nDomainType == 9)
                return 16;
            else if (nDomainType == 10)
                return 11;
            else 
                return nDomainType;
        }

        /// <summary>
        /// Letters A to J give 1 to 10, and I1, I2, K1 and K2 give 11 to 14. Matching is exact and
        /// case-sensitive, so "a", null or any unlisted code gives 0.
        /// </summary>
        public static int Convert清单项目专业2商务标(string strDomainType)
        {
            if (strDomainType == "A")
                return 1;
            else if (strDomainType == "B")
                return 2;
            else if (strDomainType == "C")
                return 3;
            else if (strDomainType == "D")
                return 4;
            else if (strDomainType == "E")
                return 5;
            else if (strDomainType == "F")
                return 6;
            else if (strDomainType == "G")
                return 7;
            else if (strDomainType == "H")
                return 8;
            else if (strDomainType == "I")
                return 9;
            else if (strDomainType == "J")
                return 10;
            else if (strDomainType == "I1")
                return 11;
            else if (strDomainType == "I2")
                return 12;
            else if (strDomainType == "K1")
                return 13;
            else if (strDomainType == "K2")
                return 14;
            else return 0;
        }
    }
}
