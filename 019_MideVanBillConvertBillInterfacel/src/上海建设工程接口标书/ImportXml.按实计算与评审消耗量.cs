/*
 * Turns two parts of a unit project's XML into SQLite INSERT statements queued on m_listSqlite:
 * the 按实计算 fee tree goes into AnShiJiShuanFei, and the 需评审 material lists, with their nested
 * consumption rows, go into two linked tables. Each walk is a depth-first, pre-order recursion
 * over child elements. A row is written first, and its ID is then read back from a running counter
 * so it can serve as ParentNodeID for that element's children. The counters live on the partial
 * class and only increase in this file, so IDs rise in document order. Every call needs
 * elementDWGC already mapped in m_dic单位工程对应新ID字典.
 */
using System.Collections.Generic;


using MideVan.BillConvert.SqliteToJson;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using System.Xml;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    public partial class ImportXml :Import_Base
    {
        /// <summary>
        /// Visits qdrootElement's children in order, writing each one before recursing into it;
        /// intPID is the parent ID given to every row at this level.
        /// </summary>
        private void ImportProjectData_Item_按实计算费用(XmlElement elementDWGC, XmlElement qdrootElement, int intPID)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xeItem = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_按实计算费用_One(elementDWGC, xeItem, intPID);
                // _One has already incremented the counter, so subtracting one gives the ID just
                // assigned to xeItem. For example, with the counter at 5, the row gets ID 5, the
                // counter becomes 6, v is 5, and xeItem's children get ParentNodeID 5.
                var v = m_int按实计算费用临时ID - 1;
                if (xeItem.HasChildNodes)
                {
                    ImportProjectData_Item_按实计算费用(elementDWGC, xeItem, v);
                }

            }
        }

        /// <summary>
        /// Writes one fee row using the current m_int按实计算费用临时ID, then advances that counter; the
        /// recursive caller depends on that increment.
        /// </summary>
        private void ImportProjectData_Item_按实计算费用_One(XmlElement elementDWGC, XmlElement itemdataElement, int intPID)
        {
            var v序号 = API.Utility.ImportElement(itemdataElement, "序号");
            var v项目名称 = API.Utility.ImportElement(itemdataElement, "项目名称");
            var v计量单位 = API.Utility.ImportElement(itemdataElement, "计量单位");
            var v数量 = API.Utility.ImportElement_Double(itemdataElement, "数量");
            var v不含税单价 = API.Utility.ImportElement_Double(itemdataElement, "不含税单价");
            var v不含税合价 = API.Utility.ImportElement_Double(itemdataElement, "不含税合价");
            var v含税单价 = API.Utility.ImportElement_Double(itemdataElement, "含税单价");
            var v含税合价 = API.Utility.ImportElement_Double(itemdataElement, "含税合价");
            var v依据 = API.Utility.ImportElement(itemdataElement, "依据");
            var v备注 = API.Utility.ImportElement(itemdataElement, "备注");

            // The unit element must already have a new ID registered here, or the lookup cannot
            // produce Unit_ID.
            var nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            // Starts from the table's not-null columns with their defaults, so columns not set
            // below still get a value in the INSERT.
            Dictionary<string, string> dicSqliteKeyValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("AnShiJiShuanFei");

            // UIIndex and ID both take the counter value, so display order matches pre-order
            // document order.
            dicSqliteKeyValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int按实计算费用临时ID);
            dicSqliteKeyValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int按实计算费用临时ID);
            dicSqliteKeyValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnitID);
            dicSqliteKeyValue["BH"] = DataBase.Utility.GetSQLStringForNullable(v序号);
            dicSqliteKeyValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intPID);
            dicSqliteKeyValue["FYMC"] = DataBase.Utility.GetSQLStringForNullable(v项目名称);
            dicSqliteKeyValue["Unit"] = DataBase.Utility.GetSQLStringForNullable(v计量单位);
            dicSqliteKeyValue["Number"] = DataBase.Utility.GetSQLStringForNullable(v数量);
            dicSqliteKeyValue["UnitPriceNoTax"] = DataBase.Utility.GetSQLStringForNullable(v不含税单价);
            // Columns without the NoTax suffix receive the tax-inclusive unit price and total.
            dicSqliteKeyValue["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(v含税单价);
            dicSqliteKeyValue["PriceNoTax"] = DataBase.Utility.GetSQLStringForNullable(v不含税合价);
            dicSqliteKeyValue["Price"] = DataBase.Utility.GetSQLStringForNullable(v含税合价);
            dicSqliteKeyValue["YiJu"] = DataBase.Utility.GetSQLStringForNullable(v依据);
            dicSqliteKeyValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(v备注);
            // The statement is only built and queued here; nothing is executed against the
            // database.
            var insertSql = DataBase.Utility.GetInsertSql("AnShiJiShuanFei", dicSqliteKeyValue);
            m_listSqlite.Add(insertSql);
            m_int按实计算费用临时ID++;
        }

    
        /// <summary>
        /// 需评审材料及设备的清单消耗量
        /// </summary>
        /// <param name="elementDWGC">单位工程</param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_需评审材料及设备的清单消耗量(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // intParentID is never changed, so the first level of consumption rows under each list
            // item gets ParentNodeID 0.
            int intParentID = 0;
            // n序号 is created once per unit and passed by ref, so Ord keeps counting across all
            // list items. Two lists holding 2 and 1 consumption rows give Ord 1, 2 and 3.
            int n序号 = 1;
            for (int j = 0; j < qdrootElement.ChildNodes.Count; j++)
            {
                var item_Xelement = qdrootElement.ChildNodes[j] as XmlElement;
                var v项目编码 = API.Utility.ImportElement(item_Xelement, "项目编码");
                var v项目名称 = API.Utility.ImportElement(item_Xelement, "项目名称");
                var v计量单位 = API.Utility.ImportElement(item_Xelement, "计量单位");
                var v工程量 = API.Utility.ImportElement_Double(item_Xelement, "工程量");
                var nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicSqliteKeyValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审材料及设备的清单");

                dicSqliteKeyValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量临时ID);
                dicSqliteKeyValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量临时ID);
                dicSqliteKeyValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnitID);
                dicSqliteKeyValue["ItemCode"] = DataBase.Utility.GetSQLStringForNullable(v项目编码);
                dicSqliteKeyValue["ItemName"] = DataBase.Utility.GetSQLStringForNullable(v项目名称);
                dicSqliteKeyValue["Unit"] = DataBase.Utility.GetSQLStringForNullable(v计量单位);
                dicSqliteKeyValue["Number"] = DataBase.Utility.GetSQLStringForNullable(v工程量);
                // List rows are always written at the top level.
                dicSqliteKeyValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
                var insertSql = DataBase.Utility.GetInsertSql("需评审材料及设备的清单", dicSqliteKeyValue);
                m_listSqlite.Add(insertSql);
                m_int需评审材料及设备的清单消耗量临时ID++;
                // This is the ID of the list row just written. It is passed as int计价程序分组, so every
                // consumption row beneath it carries that value as ItemMainID.
                var intParentID_Child = m_int需评审材料及设备的清单消耗量临时ID - 1;
                ImportUnitProjectData_需评审材料及设备的清单消耗量(elementDWGC, item_Xelement.ChildNodes, intParentID_Child, intParentID, ref n序号);
            }
        }



        /// <summary>
        /// Recursive writer for consumption rows. int计价程序分组 stays fixed for the whole subtree,
        /// while intParentID changes with depth.
        /// </summary>
        private void  ImportUnitProjectData_需评审材料及设备的清单消耗量(XmlElement elementDWGC, XmlNodeList qdXmlNodeList
            , int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement xeItem = qdXmlNodeList[i] as XmlElement;
                ImportUnitProjectData_需评审材料及设备的清单消耗量_One( elementDWGC,xeItem, int计价程序分组
                    , intParentID, ref n序号);
                // Unlike the 按实 walk, Ord and the detail ID counter are advanced here, after _One
                // returns, and not inside _One.
                n序号 = n序号 + 1;
                m_int需评审材料及设备的清单消耗量明细临时ID++;
                if (xeItem.HasChildNodes)
                {
                    // For example, with the counter at 10, item A gets ID 10, the counter becomes
                    // 11, and v is 10. A's child B then gets ID 11, ParentNodeID 10 and the same
                    // ItemMainID.
                    var v = m_int需评审材料及设备的清单消耗量明细临时ID - 1;
                    ImportUnitProjectData_需评审材料及设备的清单消耗量(elementDWGC, xeItem.ChildNodes, int计价程序分组, v, ref n序号);
                }
                
            }
        }

        /// <summary>
        /// Writes one consumption row using the current detail counter and n序号 without changing
        /// either value; n序号 is only read here.
        /// </summary>
        private void ImportUnitProjectData_需评审材料及设备的清单消耗量_One(XmlElement elementDWGC,XmlElement itemElement, int int计价程序分组
            ,int intParentID ,ref int n序号)
        {
            var v序号 = API.Utility.ImportElement(itemElement, "序号");
            var v招标编码 = API.Utility.ImportElement(itemElement, "招标编码");
            var v关联材料代码 = API.Utility.ImportElement(itemElement, "关联材料代码");
            // 消耗量 and 单价 are read as text rather than as doubles, so they are stored as they
            // appear in the XML.
            var v消耗量 = API.Utility.ImportElement(itemElement, "消耗量");
            var v材料名称 = API.Utility.ImportElement(itemElement, "材料名称");
            var v规格型号 = API.Utility.ImportElement(itemElement, "规格型号");
            var v单位 = API.Utility.ImportElement(itemElement, "单位");
            var v单价 = API.Utility.ImportElement(itemElement, "单价");
            var nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicSqliteKeyValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审材料及设备的清单消耗量");
            dicSqliteKeyValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量明细临时ID);
            dicSqliteKeyValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int需评审材料及设备的清单消耗量明细临时ID);
            dicSqliteKeyValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(n序号);
            dicSqliteKeyValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(nUnitID);
            dicSqliteKeyValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            // ItemMainID links the row to its list row in 需评审材料及设备的清单.
            dicSqliteKeyValue["ItemMainID"] = DataBase.Utility.GetSQLStringForNullable(int计价程序分组);
            dicSqliteKeyValue["招标编码"] = DataBase.Utility.GetSQLStringForNullable(v招标编码);
            dicSqliteKeyValue["关联材料代码"] = DataBase.Utility.GetSQLStringForNullable(v关联材料代码);
            dicSqliteKeyValue["消耗量"] = DataBase.Utility.GetSQLStringForNullable(v消耗量);
            dicSqliteKeyValue["材料名称"] = DataBase.Utility.GetSQLStringForNullable(v材料名称);
            dicSqliteKeyValue["规格型号"] = DataBase.Utility.GetSQLStringForNullable(v规格型号);
            dicSqliteKeyValue["单位"] = DataBase.Utility.GetSQLStringForNullable(v单位);
            dicSqliteKeyValue["材料单价"] = DataBase.Utility.GetSQLStringForNullable(v单价);
            var insertSql = DataBase.Utility.GetInsertSql("需评审材料及设备的清单消耗量", dicSqliteKeyValue);
            m_listSqlite.Add(insertSql);
        }
         




    }
}
