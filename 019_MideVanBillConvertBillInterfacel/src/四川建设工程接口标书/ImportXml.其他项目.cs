/*
 * Converts the 其他项目 sections of each unit project in a bid XML document into SQL statements for
 * the Item_Other and Item_Other_Detail SQLite tables. The statements are queued in m_listSqlite,
 * not executed. ImportUnitProjectData_Item_Other_One writes one master row per 其他项目 element and
 * records that row's temporary ID and the element's type under its unit project. The detail
 * importers look these up, so masters must be imported before their details. Detail rows take IDs
 * from m_int其他项目明细项临时ID and display order from m_XH, which are shared instance counters. 计日工 and
 * 总承包服务费 details are nested trees, walked recursively with each row's ID passed down as its
 * children's parent.
 */
#region

using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using Utility = MideVan.BillConvert.API.Utility;
using DbUtility = MideVan.BillConvert.DataBase.Utility;

#endregion

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Builds the master Item_Other row for one 其他项目 element and queues its INSERT. elementDWGC
        /// must already be a key in m_dic单位工程对应新ID字典, otherwise the indexer below throws
        /// KeyNotFoundException.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(
            XmlElement elementDWGC,
            int intParentID,
            XmlElement dataElement,
            string strSysName,
            其他项目.NodeType ntType)

        {
            var ItemCode = Utility.ImportElement(dataElement, "序号");
            // Qty and FLZJ stay at 0, and BasePrice is written from Qty.ToString() and Rate from
            // FLZJ, so every master row carries zero in both columns.
            double? Qty = 0;

            var price = Utility.ImportElement_Double(dataElement, "合计");
            double? FLZJ = 0;
            var ItemRemark = Utility.ImportElement(dataElement, "备注");
            // For 索赔计价汇总 the 合计 value read above is discarded and the master price is stored as 0.
            if (ntType == 其他项目.NodeType.索赔计价汇总)
            {
                price = 0;
            }
            var BIDUNITPROJ_ID = m_dic单位工程对应新ID字典[elementDWGC];
            var jzMap = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            
            // Records the ID this master row gets, keyed by its XML element. The detail importers
            // read it back as QDID for their rows. m_int其他项目临时ID is read here but not changed by
            // this method.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;
            // The per-unit index from type to master element is created on first use. A second
            // element of the same type for the same unit overwrites the first, so its details
            // attach to the later one.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }
            m_dic单位工程其他项目类型字典[elementDWGC][ntType]= dataElement;

            // UIIndex and ID both take the master's temporary ID, Unit_ID links the row to the
            // unit project's new ID, and ITEMTYPE stores the enum's integer value.
            jzMap["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            jzMap["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            jzMap["Unit_ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
            jzMap["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            jzMap["ITEMTYPE"] = DbUtility.GetSQLStringForNullable((int)ntType);
            // int序号其他项目 gives the display order among master rows and is advanced only after the
            // INSERT is queued.
            jzMap["Ord"] = DbUtility.GetSQLStringForNullable(int序号其他项目);
            jzMap["ItemCode"] = DbUtility.GetSQLStringForNullable(ItemCode);
            jzMap["ItemName"] = DbUtility.GetSQLStringForNullable(strSysName);
            jzMap["BasePrice"] = DbUtility.GetSQLStringForNullable(Qty.ToString());
            jzMap["Rate"] = DbUtility.GetSQLStringForNullable(FLZJ);
            jzMap["Remark"] = DbUtility.GetSQLStringForNullable(ItemRemark);
            jzMap["Price"] = DbUtility.GetSQLStringForNullable(price);
            var sqlInsert = DbUtility.GetInsertSql("Item_Other", jzMap);
            // Statements are only collected here; this method writes nothing to the database
            // itself.
            m_listSqlite.Add(sqlInsert);
            int序号其他项目++;
            // For 数据清单格式 files, the 暂列金额 and 专业工程暂估价 totals are also copied onto the unit
            // project's BIDUNITPROJ row, as ZLJE or ZYGCZGJFY. For any other type the map stays
            // empty and no UPDATE is queued.
            if (m_emun清单文件类型 == Enum大采购文件类型.数据清单格式)
            {
                Dictionary<string, string> dicBidUnitProjMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                Dictionary<string, string> dicWhereBIDUNITPROJ = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string strSqlBIDUNITPROJField = "";
                if (ntType == 其他项目.NodeType.暂列金额)
                {
                    strSqlBIDUNITPROJField = "ZLJE";
                    dicBidUnitProjMap[strSqlBIDUNITPROJField] = DbUtility.GetSQLStringForNullable(price);
                }
                else if (ntType == 其他项目.NodeType.专业工程暂估价)
                {
                    strSqlBIDUNITPROJField = "ZYGCZGJFY";
                    dicBidUnitProjMap[strSqlBIDUNITPROJField] = DbUtility.GetSQLStringForNullable(price);
                }
                dicWhereBIDUNITPROJ["ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
                if (dicBidUnitProjMap.Count > 0)
                {
                    sqlInsert = DbUtility.GetUpdateSql("BIDUNITPROJ", dicBidUnitProjMap, dicWhereBIDUNITPROJ);
                    m_listSqlite.Add(sqlInsert);
                }
            }
        }

        

        /// <summary>
        /// Entry point for 计日工 details: it finds the 计日工 master element registered for this unit
        /// and walks rootElement's children with top-level parent 0. It throws KeyNotFoundException
        /// if the unit has no registered masters or no 计日工 master.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(
            XmlElement elementDWGC,
            XmlElement rootElement)
        {
            Dictionary<其他项目.NodeType, XmlElement> qd计日工Map = m_dic单位工程其他项目类型字典[elementDWGC];

            XmlElement QD计日工XmlNode = qd计日工Map[其他项目.NodeType.计日工];
            int intParentID = 0;
            var int其他项目父项ID = m_dic单位工程其他项目新ID字典[QD计日工XmlNode];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }

        /// <summary>
        /// Recursive walk over 计日工 XML children. Only elements named 人工, 材料, 施工机械, 计日工项目 or 综合费
        /// produce rows; any other name is skipped together with its subtree. Every row shares
        /// int其他项目父项ID as QDID, while intParentID carries the parent within the tree.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(
            XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID,int int其他项目父项ID)
        {
            for (int iNodeIndex = 0; iNodeIndex < qdXmlNodeList.Count; iNodeIndex++)
            {
                var itemdataChildElement = qdXmlNodeList[iNodeIndex] as XmlElement;
                if (itemdataChildElement.Name != "人工" && 
                    itemdataChildElement.Name != "材料" &&
                    itemdataChildElement.Name != "施工机械" &&
                    itemdataChildElement.Name != "计日工项目" && 
                    itemdataChildElement.Name != "综合费")
                {
                    continue;
                }
                // The row is written with the current m_int其他项目明细项临时ID, and the counter is
                // advanced here, after the call, not inside it.
                ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID,itemdataChildElement);
                m_int其他项目明细项临时ID++;
                if (itemdataChildElement.HasChildNodes)
                {
                    // Subtracting 1 recovers the ID just written, so the children point to it.
                    // Example: with the counter at 10, a 人工 element holding two 计日工项目 children
                    // gives 人工 ID 10 with parent 0, then the children IDs 11 and 12 with parent
                    // 10, leaving the counter at 13.
                    var int新ParentID = m_int其他项目明细项临时ID-1;
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemdataChildElement.ChildNodes, int新ParentID, int其他项目父项ID);
                }

            }
        }

        /// <summary>
        /// Builds and queues one Item_Other_Detail row for a 计日工 element. It uses m_int其他项目明细项临时ID
        /// as the row ID but leaves advancing it to the caller, while it advances m_XH itself.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork_One(
            XmlElement elementDWGC,
            int intParentID,
            int int其他项目父项ID,
            XmlElement dataElement)
        {
            var ItemCode = Utility.ImportElement(dataElement, "招标编码");
            var ItemName = Utility.ImportElement(dataElement, "名称");
            bool flag_计日工以外的箭头 = false;
            // Category elements (any name other than 计日工项目) take their XML tag name as the row
            // name instead of the 名称 value.
            if (dataElement.Name != "计日工项目")
            {
                flag_计日工以外的箭头 = true;
                ItemName = dataElement.Name;
            }
            var Unit = Utility.ImportElement(dataElement, "单位");
            double? Qty = Utility.ImportElement_Double(dataElement, "暂定数量");
            double? UnitPrice = Utility.ImportElement_Double(dataElement, "综合单价");
            // For 综合费 the unit price column holds the 费率 value rather than 综合单价; the quantity
            // source is unchanged.
            if (dataElement.Name == "综合费")
            {
                Qty = Utility.ImportElement_Double(dataElement, "暂定数量");
                UnitPrice = Utility.ImportElement_Double(dataElement, "费率");
            }
            var price = Utility.ImportElement_Double(dataElement, "暂定合价");
            var ItemRemark = Utility.ImportElement(dataElement, "备注");
            var sResExplainNo = Utility.ImportElement(dataElement, "取费基数");
            var BIDUNITPROJ_ID = m_dic单位工程对应新ID字典[elementDWGC];
            // The column map starts from what GetNotNullColWithDefaulValue returns for
            // Item_Other_Detail, and keys not assigned below keep that value.
            var jzMap = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            // UIIndex and Ord both come from m_XH, a counter shared by every detail importer in
            // this class, so ordering continues across 其他项目 types.
            jzMap["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            jzMap["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            jzMap["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            jzMap["Unit_ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
            jzMap["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            // ParentNodeID and PID both hold the tree parent: 0 for a top-level row, otherwise the
            // ID of the enclosing element's row.
            jzMap["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            jzMap["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            jzMap["Code"] = DbUtility.GetSQLStringForNullable(ItemCode);
            jzMap["XMMC"] = DbUtility.GetSQLStringForNullable(ItemName);
            jzMap["XHGG"] = DbUtility.GetSQLStringForNullable("");
            jzMap["DW"] = DbUtility.GetSQLStringForNullable(Unit);
            jzMap["JSJC"] = DbUtility.GetSQLStringForNullable(sResExplainNo);
            jzMap["GCNR"] = DbUtility.GetSQLStringForNullable("");
            jzMap["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
            jzMap["UnitPrice"] = DbUtility.GetSQLStringForNullable(UnitPrice);
            jzMap["GCL"] = DbUtility.GetSQLStringForNullable(Qty);
            jzMap["Price"] = DbUtility.GetSQLStringForNullable(price);

            // The flag is set for every name other than 计日工项目, so the category rows, 综合费 included,
            // get CostKind 0. A 计日工项目 row reaches the inner else and gets 1.
            if (flag_计日工以外的箭头)
            {
                jzMap["CostKind"] = DbUtility.GetSQLStringForNullable(0);
            }
            else
            {
                if (dataElement.Name == "综合费")
                {
                    jzMap["CostKind"] = DbUtility.GetSQLStringForNullable(5);
                }
                else
                {
                    jzMap["CostKind"] = DbUtility.GetSQLStringForNullable(1);
                }
            }
          
            jzMap["Remark"] = DbUtility.GetSQLStringForNullable(ItemRemark);
            var sqlInsert = DbUtility.GetInsertSql("Item_Other_Detail", jzMap);
            m_listSqlite.Add(sqlInsert);
            m_XH++;
        }

        /// <summary>
        /// Dispatches detail import for one 其他项目 type to its type-specific importer, after
        /// resolving the master row's ID to use as QDID. It throws if the unit project has no
        /// registered masters at all. A type with no branch here, such as 计日工 which has its own
        /// importer, falls through and writes nothing.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(
            XmlElement elementDWGC,
            XmlElement rootElement,
            其他项目.NodeType ntType)
        {
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType);
            }
            Dictionary<其他项目.NodeType, XmlElement> qd计日工Map = m_dic单位工程其他项目类型字典[elementDWGC];

            // A missing master with an empty detail list is tolerated here and the type is skipped;
            // a missing master with details raises an error.
            if (!qd计日工Map.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {

                    throw new Exception("找不到其它项目MasterNode :" + ntType);
                }
                return;
            }
            XmlElement 其他项目XmlNode = qd计日工Map[ntType];

            // Throws KeyNotFoundException if the master element was indexed by type but never
            // given an ID.
            var int其他项目父项ID = m_dic单位工程其他项目新ID字典[其他项目XmlNode];
            if (ntType == 其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC,rootElement,int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC,rootElement,int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.索赔计价汇总)
            {
                ImportUnitProjectData_Item_Other_Detail_索赔计价汇总(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.其他)
            {
                ImportUnitProjectData_Item_Other_Detail_其他(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.现场签证费)
            {
                ImportUnitProjectData_Item_Other_Detail_现场签证费(elementDWGC, rootElement, int其他项目父项ID);
            }
        }

        /// <summary>
        /// Writes one flat row per child of rootElement for 暂列金额, with ParentNodeID 0, quantity 1,
        /// and the 金额 value used for both BasePrice and Price.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(
            XmlElement elementDWGC,
            XmlElement rootElement, int int其他项目父项ID)
        {
            for (int iNodeIndex = 0; iNodeIndex < rootElement.ChildNodes.Count; iNodeIndex++)
            {
                var itemdataChildElement = rootElement.ChildNodes[iNodeIndex] as XmlElement;
                var ItemCode = Utility.ImportElement(itemdataChildElement, "招标编码");
                var ItemName = Utility.ImportElement(itemdataChildElement, "项目名称");
                var Unit = Utility.ImportElement(itemdataChildElement, "计量单位");
                var ItemRemark = Utility.ImportElement(itemdataChildElement, "备注");
                var price = Utility.ImportElement_Double(itemdataChildElement, "金额");

                var BIDUNITPROJ_ID = m_dic单位工程对应新ID字典[elementDWGC];
                var jzMap = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                jzMap["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                jzMap["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                jzMap["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                jzMap["Unit_ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
                jzMap["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                jzMap["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                jzMap["Code"] = DbUtility.GetSQLStringForNullable(ItemCode);
                jzMap["XMMC"] = DbUtility.GetSQLStringForNullable(ItemName);
                jzMap["DW"] = DbUtility.GetSQLStringForNullable(Unit);
                jzMap["GCNR"] = DbUtility.GetSQLStringForNullable("");
                jzMap["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                jzMap["GCL"] = DbUtility.GetSQLStringForNullable(1);
                jzMap["BasePrice"] = DbUtility.GetSQLStringForNullable(price);
                jzMap["Price"] = DbUtility.GetSQLStringForNullable(price);
                jzMap["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                jzMap["Remark"] = DbUtility.GetSQLStringForNullable(ItemRemark);
                var sqlInsert = DbUtility.GetInsertSql("Item_Other_Detail", jzMap);
                m_listSqlite.Add(sqlInsert);
                // Each row takes the next detail ID and m_XH value, and both are advanced once per
                // child, continuing from wherever the previous importer left them.
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// Writes flat rows for 材料暂估价 with CostKind 2 and BasePrice fixed at 0. Quantity, unit
        /// price and total come straight from 暂估数量, 暂估单价 and 暂估合价 without being recomputed,
        /// together with material attributes such as spec, place, maker, brand and grade.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(
            XmlElement elementDWGC,
            XmlElement rootElement, int int其他项目父项ID)
        {
            for (int iNodeIndex = 0; iNodeIndex < rootElement.ChildNodes.Count; iNodeIndex++)
            {
                var itemdataChildElement = rootElement.ChildNodes[iNodeIndex] as XmlElement;
                var ItemCode = Utility.ImportElement(itemdataChildElement, "招标编码");
                var QuoMatCode = Utility.ImportElement(itemdataChildElement, "关联材料代码");
                var ItemName = Utility.ImportElement(itemdataChildElement, "材料名称");
                var reeSpec = Utility.ImportElement(itemdataChildElement, "规格型号");
                var Unit = Utility.ImportElement(itemdataChildElement, "单位");
                var ItemRemark = Utility.ImportElement(itemdataChildElement, "备注");
                var qty  = Utility.ImportElement_Double(itemdataChildElement, "暂估数量");
                var UnitPrice = Utility.ImportElement_Double(itemdataChildElement, "暂估单价");
                double? BasePrice = 0;
                var price = Utility.ImportElement_Double(itemdataChildElement, "暂估合价");
                var ProduceArea = Utility.ImportElement(itemdataChildElement, "产地");
                var Plant = Utility.ImportElement(itemdataChildElement, "厂家");
                var brand = Utility.ImportElement(itemdataChildElement, "品牌");
                var qualityGrade = Utility.ImportElement(itemdataChildElement, "质量档次");

                var CostKind = 2;
                var BIDUNITPROJ_ID = m_dic单位工程对应新ID字典[elementDWGC];
                var jzMap = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                jzMap["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                jzMap["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                jzMap["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                jzMap["Unit_ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
                jzMap["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                jzMap["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                jzMap["Code"] = DbUtility.GetSQLStringForNullable(ItemCode);
                // The 招标编码 value is stored twice, in Code and in a column named 招标编码.
                jzMap["招标编码"] = DbUtility.GetSQLStringForNullable(ItemCode);
                jzMap["QuoMatCode"] = DbUtility.GetSQLStringForNullable(QuoMatCode);
                jzMap["XMMC"] = DbUtility.GetSQLStringForNullable(ItemName);
                jzMap["XHGG"] = DbUtility.GetSQLStringForNullable(reeSpec);
                jzMap["DW"] = DbUtility.GetSQLStringForNullable(Unit);
                jzMap["GCNR"] = DbUtility.GetSQLStringForNullable("");
                jzMap["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                jzMap["UnitPrice"] = DbUtility.GetSQLStringForNullable(UnitPrice);
                jzMap["GCL"] = DbUtility.GetSQLStringForNullable(qty);
                jzMap["BasePrice"] = DbUtility.GetSQLStringForNullable(BasePrice);
                jzMap["Price"] = DbUtility.GetSQLStringForNullable(price);
                jzMap["CostKind"] = DbUtility.GetSQLStringForNullable(CostKind);
                jzMap["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                jzMap["Remark"] = DbUtility.GetSQLStringForNullable(ItemRemark);
                jzMap["PLACE"] = DbUtility.GetSQLStringForNullable(ProduceArea);
                jzMap["Plant"] = DbUtility.GetSQLStringForNullable(Plant);
                jzMap["Brand"] = DbUtility.GetSQLStringForNullable(brand);
                jzMap["ZLDJ"] = DbUtility.GetSQLStringForNullable(qualityGrade);
                var sqlInsert = DbUtility.GetInsertSql("Item_Other_Detail", jzMap);
                m_listSqlite.Add(sqlInsert);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// Writes flat rows for 专业工程暂估价 with quantity 1, an empty unit, and 工程内容 in GCNR. 暂估金额 is
        /// read twice to fill both BasePrice and Price.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(
            XmlElement elementDWGC,
            XmlElement rootElement, int int其他项目父项ID)
        {
            for (int iNodeIndex = 0; iNodeIndex < rootElement.ChildNodes.Count; iNodeIndex++)
            {
                var itemdataChildElement = rootElement.ChildNodes[iNodeIndex] as XmlElement;
                var ItemCode = Utility.ImportElement(itemdataChildElement, "招标编码");
                var ItemName = Utility.ImportElement(itemdataChildElement, "工程名称");
                var GCNR = Utility.ImportElement(itemdataChildElement, "工程内容");
                var ItemRemark = Utility.ImportElement(itemdataChildElement, "备注");
                var price = Utility.ImportElement_Double(itemdataChildElement, "暂估金额");
                var BasePrice =  Utility.ImportElement_Double(itemdataChildElement, "暂估金额");

                var BIDUNITPROJ_ID = m_dic单位工程对应新ID字典[elementDWGC];
                var jzMap = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                jzMap["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                jzMap["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                jzMap["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                jzMap["Unit_ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
                jzMap["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                jzMap["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                jzMap["Code"] = DbUtility.GetSQLStringForNullable(ItemCode);
                jzMap["XMMC"] = DbUtility.GetSQLStringForNullable(ItemName);
                jzMap["XHGG"] = DbUtility.GetSQLStringForNullable("");
                jzMap["DW"] = DbUtility.GetSQLStringForNullable("");
                jzMap["GCNR"] = DbUtility.GetSQLStringForNullable(GCNR);
                jzMap["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                jzMap["GCL"] = DbUtility.GetSQLStringForNullable(1);
                jzMap["BasePrice"] = DbUtility.GetSQLStringForNullable(BasePrice);
                jzMap["Price"] = DbUtility.GetSQLStringForNullable(price);
                jzMap["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                jzMap["Remark"] = DbUtility.GetSQLStringForNullable(ItemRemark);
                var sqlInsert = DbUtility.GetInsertSql("Item_Other_Detail", jzMap);
                m_listSqlite.Add(sqlInsert);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(
            XmlElement elementDWGC,
            XmlElement rootElement, int int其他项目父项ID)
        {
            // Starts the 总承包服务费 tree walk, with top-level rows parented to 0.
            ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC, rootElement, int其他项目父项ID, 0);
        }

        /// <summary>
        /// Depth-first walk: each child is written before its own children, and the ID returned for
        /// it becomes the parent of the next level. Example: with the detail counter at 20, node A
        /// holding child B gives A ID 20 with parent 0, then B ID 21 with parent 20.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(
            XmlElement elementDWGC,
            XmlElement rootElement, int int其他项目父项ID,int int明细PID)
        {
            for (int iNodeIndex = 0; iNodeIndex < rootElement.ChildNodes.Count; iNodeIndex++)
            {
                var itemdataChildElement = rootElement.ChildNodes[iNodeIndex] as XmlElement;
                var int新节点ID = ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, itemdataChildElement, int其他项目父项ID, int明细PID);
                if (itemdataChildElement.ChildNodes.Count> 0)
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC,itemdataChildElement,int其他项目父项ID, int新节点ID);
                }
            }
        }

        /// <summary>
        /// Writes one 总承包服务费 row as a fee-rate item (IsFLZJ true) and returns its ID. 费率 fills both
        /// BJ_Percent and UnitPrice, 计算基础 goes to BasePrice and 项目价值 to XMJZ. 金额 is stored as read,
        /// not recomputed from the base and the rate.
        /// </summary>
        private int ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(
            XmlElement elementDWGC,
            XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {

            var datachild = itemdataChildElement;


            var ItemCode = Utility.ImportElement(datachild, "招标编码");
            var ItemName = Utility.ImportElement(datachild, "项目名称");
            var GCNR = Utility.ImportElement(datachild, "服务内容");
            bool isFLZJ = true;
            var ItemRemark = Utility.ImportElement(datachild, "备注");
            var BasePrice = Utility.ImportElement_Double(datachild, "计算基础");
            var BJ_Percent = Utility.ImportElement_Double(datachild, "费率");
            var QDXMJZ = Utility.ImportElement_Double(datachild, "项目价值");
            var price = Utility.ImportElement_Double(datachild, "金额");
            var BIDUNITPROJ_ID = m_dic单位工程对应新ID字典[elementDWGC];
            var jzMap = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            jzMap["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            jzMap["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            jzMap["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            jzMap["Unit_ID"] = DbUtility.GetSQLStringForNullable(BIDUNITPROJ_ID);
            jzMap["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            jzMap["ParentNodeID"] = DbUtility.GetSQLStringForNullable(int明细PID);
            jzMap["PID"] = DbUtility.GetSQLStringForNullable(int明细PID);
            jzMap["Code"] = DbUtility.GetSQLStringForNullable(ItemCode);
            jzMap["XMMC"] = DbUtility.GetSQLStringForNullable(ItemName);
            jzMap["XHGG"] = DbUtility.GetSQLStringForNullable("");
            jzMap["DW"] = DbUtility.GetSQLStringForNullable("");
            jzMap["GCNR"] = DbUtility.GetSQLStringForNullable(GCNR);
            jzMap["BJ_Percent"] = DbUtility.GetSQLStringForNullable(BJ_Percent);
            jzMap["UnitPrice"] = DbUtility.GetSQLStringForNullable(BJ_Percent);
            jzMap["GCL"] = DbUtility.GetSQLStringForNullable(1);
            jzMap["BasePrice"] = DbUtility.GetSQLStringForNullable(BasePrice);
            jzMap["XMJZ"] = DbUtility.GetSQLStringForNullable(QDXMJZ);
            jzMap["Price"] = DbUtility.GetSQLStringForNullable(price);
            jzMap["IsFLZJ"] = DbUtility.GetSQLStringForNullable(isFLZJ);
            jzMap["Remark"] = DbUtility.GetSQLStringForNullable(ItemRemark);
            var sqlInsert = DbUtility.GetInsertSql("Item_Other_Detail", jzMap);

            m_listSqlite.Add(sqlInsert);
            m_int其他项目明细项临时ID++;
            m_XH++;
            // The ID is read back from the column map, which still holds this row's value even
            // though the counter has already moved on. The caller therefore receives this row's
            // own ID, not the next one.
            return Convert.ToInt32(jzMap["ID"]);
        }

       

    }
}
