/*
 * Turns the child elements of each "other items" list under a unit-project XML element into INSERT
 * statements for the Item_Other_Detail table. The statements are queued on m_listSqlite, not
 * executed. ImportUnitProjectData_Item_Other_Detail finds the master row for the given NodeType
 * and passes that row's new ID to one per-category method, which maps each child's XML fields onto
 * table columns. Every row written here takes its ID from m_int其他项目明细项临时ID and its UIIndex and Ord
 * from m_XH, then advances both, so these counters are shared across categories and calls. The
 * 总承包服务费 methods recurse to build a tree linked through PID and ParentNodeID, while the
 * single-loop methods write flat rows with ParentNodeID 0.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.OleDb;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;
using MideVan.BillConvert.API.其他项目;

namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {

        /// <summary>
        /// Writes one flat row per child of rootElement, with QDID set to the master row ID passed
        /// in. Unlike the other categories, it stores quantity and unit price separately and fills
        /// the PLACE, Plant, Brand and ZLDJ columns. Price is the 合价 value as read and is not
        /// recomputed from 数量 × 单价, so a file with 数量 3, 单价 10 and 合价 31 stores 31.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Every child node is treated as one row; the loop does not filter by element name.
            for (int i = 0; i < rootElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;

                // Code comes from 关联材料号 rather than from a 编号 element.
                string str关联材料号 = API.Utility.ImportElement(itemdataElement, "关联材料号");
                string str材料名称 = API.Utility.ImportElement(itemdataElement, "材料名称");
                string str规格型号 = API.Utility.ImportElement(itemdataElement, "规格型号");
                string str计量单位 = API.Utility.ImportElement(itemdataElement, "计量单位");
                string str备注 = API.Utility.ImportElement(itemdataElement, "备注");
                double? d数量 = API.Utility.ImportElement_Double(itemdataElement, "数量");
                double? d单价 = API.Utility.ImportElement_Double(itemdataElement, "单价");
                // BasePrice is fixed at 0 for material rows rather than read from the file.
                double? d取费基价 = 0;
                double? d合价 = API.Utility.ImportElement_Double(itemdataElement, "合价");
                string str产地 = API.Utility.ImportElement(itemdataElement, "产地");
                string str厂家 = API.Utility.ImportElement(itemdataElement, "厂家");
                string str品牌 = API.Utility.ImportElement(itemdataElement, "品牌");
                string str质量等级 = API.Utility.ImportElement(itemdataElement, "质量等级");
                int nCostKind_材料暂估价 = 2;//费用类型为 材料暂估价

                // The dictionary indexer throws KeyNotFoundException if elementDWGC was never
                // given a new unit ID, so unit projects must be mapped before any detail import
                // runs.
                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                // Starts from the column dictionary the database supplies for Item_Other_Detail
                // and overwrites selected keys. Any column not assigned below keeps whatever value
                // that dictionary holds.
                Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                // UIIndex and Ord both come from m_XH, so display order follows the order in which
                // rows are queued. These methods never reset it, so the numbering continues across
                // categories and calls.
                dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                // ID is a temporary sequence number. The 总承包服务费 heading code depends on it rising
                // by exactly one per row.
                dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
                dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                // Flat categories hang every row directly under the master row: ParentNodeID is 0,
                // and PID is left as the column dictionary supplies it.
                dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

                dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str关联材料号);
                dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str材料名称);
                dicColAndValue["XHGG"] = DataBase.Utility.GetSQLStringForNullable(str规格型号);
                dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
                dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                // BJ_Percent is fixed at 100 here; only the 总承包服务费 leaf rows take it from the
                // file.
                dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                dicColAndValue["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(d单价);
                dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(d数量);
                dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d取费基价);
                dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d合价);
                dicColAndValue["CostKind"] = DataBase.Utility.GetSQLStringForNullable(nCostKind_材料暂估价);
                dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);
                dicColAndValue["PLACE"] = DataBase.Utility.GetSQLStringForNullable(str产地);
                dicColAndValue["Plant"] = DataBase.Utility.GetSQLStringForNullable(str厂家);
                dicColAndValue["Brand"] = DataBase.Utility.GetSQLStringForNullable(str品牌);
                dicColAndValue["ZLDJ"] = DataBase.Utility.GetSQLStringForNullable(str质量等级);


                // The statement is only queued here; nothing reaches the database in this method.
                string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
                m_listSqlite.Add(insert);
                // Both counters advance after the statement is queued, so the next row gets the
                // next ID and order. If either increment were dropped, two rows would share an ID
                // or an order value.
                m_int其他项目明细项临时ID++;
                m_XH++;
            }

        }

        /// <summary>
        /// Writes one flat row per project, with GCL fixed at 1 and both BasePrice and Price taken
        /// from 金额. For example, 金额 80000 gives GCL 1, BasePrice 80000 and Price 80000.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;

                string str工程编号 = API.Utility.ImportElement(itemdataElement, "编号");
                string str工程名称 = API.Utility.ImportElement(itemdataElement, "工程名称");
                string str工程内容 = API.Utility.ImportElement(itemdataElement, "工程内容");
                string str备注 = API.Utility.ImportElement(itemdataElement, "备注");
                double? d金额 = API.Utility.ImportElement_Double(itemdataElement, "金额");
                // The same 金额 element is read a second time, so d金额 and d取费基价 always hold the same
                // value.
                double? d取费基价 = API.Utility.ImportElement_Double(itemdataElement, "金额");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
                dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

                dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str工程编号);
                dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str工程名称);
                // XHGG and DW are written as empty strings, and GCNR carries the 工程内容 text, which
                // the material rows leave empty.
                dicColAndValue["XHGG"] = DataBase.Utility.GetSQLStringForNullable("");
                dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable("");
                dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable(str工程内容);
                dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(1);
                dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d取费基价);
                dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d金额);
                dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

                string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
                m_listSqlite.Add(insert);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }

        }

        /// <summary>
        /// Entry point for the tree-shaped category. Top-level items start with a parent ID of 0,
        /// so they get PID and ParentNodeID 0, as flat rows do.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            int nPID = 0;
            ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC, rootElement, int其他项目父项ID, nPID);
        }
        /// <summary>
        /// Walks one list level: elements named 总承包服务费分类 become heading rows with their own
        /// subtree, and all other elements become leaf fee rows under int明细PID. This method does
        /// not check HasChildNodes, so a non-heading child is written as a leaf even if it has
        /// child nodes; that check exists only in the loop inside a heading.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID, int int明细PID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;

                if (itemdataElement.Name == "总承包服务费分类")
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(elementDWGC, itemdataElement, int其他项目父项ID, int明细PID);
                else
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, itemdataElement, int其他项目父项ID, int明细PID);
            }
        }
        /// <summary>
        /// Writes a heading row and then its children, which point back to it through PID and
        /// ParentNodeID. The heading reads only 编号, 名称, 备注 and 金额; its rate and base are fixed at
        /// 0, GCL at 1 and IsFLZJ at true.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(XmlElement elementDWGC, XmlElement itemdataElement, int int其他项目父项ID, int int明细PID)
        {

            // These three-argument calls pass explicit fallbacks ("" here and 0d for 金额), so the
            // heading works with non-nullable values, unlike the leaf rows.
            string str编号 = API.Utility.ImportElement(itemdataElement, "编号", "");
            string str名称 = API.Utility.ImportElement(itemdataElement, "名称", "");
            string str工程内容 = "";
            bool bFLZJ = true;
            string str备注 = API.Utility.ImportElement(itemdataElement, "备注", "");

            double d基本价 = 0;
            double d费率 = 0;
            // Price on a heading is the file's own 金额, not a sum over its children.
            double d金额 = API.Utility.ImportElement(itemdataElement, "金额", 0d);


            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
            dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
            // Both ParentNodeID and PID carry the parent row's ID (0 at the top level), so a
            // nested heading hangs under the heading that contains it.
            dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(int明细PID);
            dicColAndValue["PID"] = DataBase.Utility.GetSQLStringForNullable(int明细PID);

            dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str编号);
            dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str名称);
            dicColAndValue["XHGG"] = DataBase.Utility.GetSQLStringForNullable("");
            dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable("");
            dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable(str工程内容);
            dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(d费率);
            dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(1);
            dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d基本价);
            dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d金额);
            dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(bFLZJ);
            dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

            string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
            m_listSqlite.Add(insert);
            m_int其他项目明细项临时ID++;
            m_XH++;
            // After the increment, the counter is one past this heading's ID, so subtracting 1
            // recovers that ID. It must be read now, before the children below advance the
            // counter. Example: if the counter is 10 when this heading is written, the heading
            // gets ID 10, the counter becomes 11, nChildPID is 10, and the first child gets ID 11
            // with PID 10.
            int nChildPID = m_int其他项目明细项临时ID-1;
            // Children are handled in document order and each one depth-first, so a heading's
            // whole subtree is queued before its next sibling. As a result, m_XH numbers the rows
            // in a pre-order walk of the tree.
            for (int i = 0; i < itemdataElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataChildElement = itemdataElement.ChildNodes[i] as XmlElement;
                // A heading child is written as its own row with its subtree beneath it. Any other
                // child that has child nodes of its own is treated as a nested list and walked
                // recursively, so headings may nest to any depth. A childless child is written as
                // a leaf fee row.
                if (itemdataChildElement.Name == "总承包服务费分类")
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(elementDWGC, itemdataChildElement, int其他项目父项ID, nChildPID);
                }
                else if (itemdataChildElement.HasChildNodes)
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC, itemdataChildElement, int其他项目父项ID, nChildPID);
                }
                else
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, itemdataChildElement, int其他项目父项ID, nChildPID);
                }
            }
        }
        /// <summary>
        /// Writes one leaf fee row, copying values as read with no calculation: 费率 goes into
        /// BJ_Percent, 计算基础 into both BasePrice and XMJZ, and 金额 into Price. For example, 计算基础
        /// 200000, 费率 2 and 金额 4000 are stored unchanged.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {
            XmlElement itemdataElement = itemdataChildElement;
            
            string str编号 = API.Utility.ImportElement(itemdataElement, "编号");
            // The name comes from 工程名称, whereas a heading reads 名称; GCNR comes from 服务内容.
            string str工程名称 = API.Utility.ImportElement(itemdataElement, "工程名称");
            string str工程内容 = API.Utility.ImportElement(itemdataElement, "服务内容");
            bool bFLZJ = true;
            string str备注 = API.Utility.ImportElement(itemdataElement, "备注");
            // 计算基础 is read twice, here and again for d计算基础, so BasePrice and XMJZ always get the
            // same value.
            double? d基本价 = API.Utility.ImportElement_Double(itemdataElement, "计算基础");
            double? d费率 = API.Utility.ImportElement_Double(itemdataElement, "费率");
            double? d计算基础 = API.Utility.ImportElement_Double(itemdataElement, "计算基础");
            double? d金额 = API.Utility.ImportElement_Double(itemdataElement, "金额");


            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
            dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(int明细PID);
            dicColAndValue["PID"] = DataBase.Utility.GetSQLStringForNullable(int明细PID);

            dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str编号);
            dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str工程名称);
            dicColAndValue["XHGG"] = DataBase.Utility.GetSQLStringForNullable("");
            dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable("");
            dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable(str工程内容);
            dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(d费率);
            dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(1);
            dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d基本价);
            // XMJZ is assigned only on these leaf rows; every other row leaves it as the column
            // dictionary supplies it.
            dicColAndValue["XMJZ"] = DataBase.Utility.GetSQLStringForNullable(d计算基础);
            dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d金额);
            dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(bFLZJ);
            dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

            string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
            m_listSqlite.Add(insert);
            // Nothing recurses from here, so a leaf row never becomes a parent; the next sibling
            // simply takes the next ID.
            m_int其他项目明细项临时ID++;
            m_XH++;
        }


        /// <summary>
        /// Writes one flat row per item. Quantity, unit price and 合价 are stored as read, and
        /// BasePrice is fixed at 0. XHGG is not assigned, so it keeps the value from the column
        /// dictionary.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_索赔计价汇总(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;

                string str编号 = API.Utility.ImportElement(itemdataElement, "编号");
                string str项目名称 = API.Utility.ImportElement(itemdataElement, "项目名称");
                string str计量单位 = API.Utility.ImportElement(itemdataElement, "计量单位");
                // Remark is filled from the 依据 element, not from 备注.
                string str备注 = API.Utility.ImportElement(itemdataElement, "依据");
                double? d数量 = API.Utility.ImportElement_Double(itemdataElement, "数量");
                double? d单价 = API.Utility.ImportElement_Double(itemdataElement, "单价");
                double? d取费基价 = 0;
                double? d合价 = API.Utility.ImportElement_Double(itemdataElement, "合价");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
                dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

                dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str编号);
                dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str项目名称);
                dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
                dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                dicColAndValue["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(d单价);
                dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(d数量);
                dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d取费基价);
                dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d合价);
                dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

                string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
                m_listSqlite.Add(insert);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }

        }
        /// <summary>
        /// Uses the same field mapping as the 索赔计价汇总 method. Rows from the two categories are told
        /// apart only by the master row ID written to QDID.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_现场签证费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;

                string str编号 = API.Utility.ImportElement(itemdataElement, "编号");
                string str项目名称 = API.Utility.ImportElement(itemdataElement, "项目名称");
                string str计量单位 = API.Utility.ImportElement(itemdataElement, "计量单位");
                // As in the 索赔计价汇总 method, 依据 fills Remark.
                string str备注 = API.Utility.ImportElement(itemdataElement, "依据");
                double? d数量 = API.Utility.ImportElement_Double(itemdataElement, "数量");
                double? d单价 = API.Utility.ImportElement_Double(itemdataElement, "单价");
                double? d取费基价 = 0;
                double? d合价 = API.Utility.ImportElement_Double(itemdataElement, "合价");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
                dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

                dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str编号);
                dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str项目名称);
                dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
                dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                dicColAndValue["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(d单价);
                dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(d数量);
                dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d取费基价);
                dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d合价);
                dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

                string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
                m_listSqlite.Add(insert);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }

        }

        /// <summary>
        /// Dispatches one category list. The master row for ntType must already be registered under
        /// elementDWGC and have a new ID, because every detail row stores that ID in QDID.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, NodeType ntType)
        {
            // A unit project with no registered master rows at all is an error, even when
            // rootElement is empty.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }

            Dictionary<NodeType, XmlElement> dicType = m_dic单位工程其他项目类型字典[elementDWGC];

            // A missing master row is tolerated only when there is nothing to import. An empty
            // list returns without writing anything, while a list with any child nodes throws.
            if (!dicType.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
                else
                {
                    return;
                }
            }

            XmlElement MasterElement = dicType[ntType];
            // Throws KeyNotFoundException if the master element was registered by type but never
            // given a new ID.
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[MasterElement];

            // An ntType that matches none of these branches is ignored and writes no rows.
            if (ntType == NodeType.暂列金额)
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            else if (ntType == NodeType.材料暂估价)
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);
            else if (ntType == NodeType.专业工程暂估价)
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            else if (ntType == NodeType.总承包服务费)
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            else if (ntType == NodeType.索赔计价表)
                ImportUnitProjectData_Item_Other_Detail_索赔计价汇总(elementDWGC, rootElement, int其他项目父项ID);
            else if (ntType == NodeType.其他计价表)
                ImportUnitProjectData_Item_Other_Detail_其他(elementDWGC, rootElement, int其他项目父项ID);
            else if (ntType == NodeType.现场签证计价汇总表)
                ImportUnitProjectData_Item_Other_Detail_现场签证费(elementDWGC, rootElement, int其他项目父项ID);

        }


        /// <summary>
        /// Writes one flat row per item, with GCL 1 and 金额 used as both BasePrice and Price. For
        /// example, 金额 50000 gives GCL 1, BasePrice 50000 and Price 50000. UnitPrice and XHGG are
        /// not assigned here.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; ++i)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;

                string str编号 = API.Utility.ImportElement(itemdataElement, "编号");
                string str项目名称 = API.Utility.ImportElement(itemdataElement, "项目名称");
                string str计量单位 = API.Utility.ImportElement(itemdataElement, "计量单位");
                string str备注 = API.Utility.ImportElement(itemdataElement, "备注");
                double? d金额 = API.Utility.ImportElement_Double(itemdataElement, "金额");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicColAndValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicColAndValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicColAndValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicColAndValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnit_ID);
                dicColAndValue["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicColAndValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
                
                dicColAndValue["Code"] = DataBase.Utility.GetSQLStringForNullable(str编号);
                dicColAndValue["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str项目名称);
                dicColAndValue["DW"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
                dicColAndValue["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                dicColAndValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                dicColAndValue["GCL"] = DataBase.Utility.GetSQLStringForNullable(1);
                dicColAndValue["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(d金额);
                dicColAndValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d金额);
                dicColAndValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                dicColAndValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

                string insert = DataBase.Utility.GetInsertSql("Item_Other_Detail", dicColAndValue);
                m_listSqlite.Add(insert);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }

        }

    }
}
