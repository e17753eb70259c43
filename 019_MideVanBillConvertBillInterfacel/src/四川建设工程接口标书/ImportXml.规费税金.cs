/*
 * Turns sections of a unit project's XML into SQL text queued on m_listSqlite for the SQLite
 * database. Claim, site-visa and other detail rows go to Item_Other_Detail; the fee-and-tax and
 * summary pricing trees each go to one 计价程序组_汇总 group row plus ProjPrice rows; unit-price
 * calculation programs go to ProjectJJCX. Each row is built as a dictionary from column name to
 * SQL literal, seeded from the database's defaults for the table, then turned into an INSERT or
 * UPDATE string, and nothing runs here. IDs come from instance counters shared with the rest of
 * the partial class: a row reads a counter and the counter advances afterwards, so values keep
 * rising across calls and units. Summary rows also push amounts into the unit's BIDUNITPROJ row,
 * choosing the column through Get更新合价段.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {  

        /// <summary>
        ///汇总项目明细ITem
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_索赔计价汇总(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child of rootElement becomes one Item_Other_Detail row. An empty root queues
            // nothing and leaves every counter unchanged.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;
                string str合同编号 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "编号");
                string str名称 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "项目名称") ;
                string str单位 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计量单位") ;
                string str计算公式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "依据") ;
                double? dou工程量 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "数量") ;
                double? dou综合单价 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "单价") ;
                // Claim rows read no base amount, so BasePrice is stored as 0 rather than left
                // null.
                double? dou计算基数 = 0;
                double? dou金额 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "合价");
                // Dictionary indexer: throws KeyNotFoundException if elementDWGC was not put into
                // the unit ID map before this call.
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                // The dictionary starts with whatever the database returns for this table, and the
                // assignments below overwrite those entries with values already turned into SQL
                // literals by GetSQLStringForNullable.
                Dictionary<string, string> perItemData = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("Item_Other_Detail");
                // UIIndex and Ord both take m_XH, so display order and sort order are the same
                // running number, shared with the other detail imports in this file.
                perItemData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                perItemData["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                // ID comes from the detail counter, which is not reset here: with the counter at
                // 40 and three children, the rows get IDs 40, 41 and 42, and the counter ends at
                // 43.
                perItemData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                perItemData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                // QDID ties every row to the parent other-item row whose ID the caller passes.
                // ParentNodeID 0 keeps these details flat under that parent.
                perItemData["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                perItemData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
                perItemData["Code"] = DataBase.Utility.GetSQLStringForNullable(str合同编号);
                perItemData["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str名称);
                perItemData["DW"] = DataBase.Utility.GetSQLStringForNullable(str单位);
                perItemData["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                perItemData["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                perItemData["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dou综合单价);
                perItemData["GCL"] = DataBase.Utility.GetSQLStringForNullable(dou工程量);
                perItemData["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(dou计算基数);
                perItemData["Price"] = DataBase.Utility.GetSQLStringForNullable(dou金额);
                perItemData["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                // The 依据 text is kept in Remark, and GCNR is set to an empty string.
                perItemData["Remark"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
                string InserSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", perItemData);
                // The statement is only added to m_listSqlite; nothing is written to the database
                // in this method.
                m_listSqlite.Add(InserSql);
                // Both counters advance only after the statement is queued, so the next child, or
                // the next import sharing them, gets the following numbers.
                m_int其他项目明细项临时ID++;
                m_XH++ ;
            }
        }
        /// <summary>
        ///汇总项目明细ITem
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_现场签证费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Same row layout and counter handling as the claim import; only the XML section
            // passed in differs.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;
                string str合同编号 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "编号");
                string str名称 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "项目名称") ;
                string str单位 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计量单位");
                string str计算公式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "依据");
                double? dou工程量 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "数量");
                double? dou综合单价 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "单价");
                // No base amount is read here either, so BasePrice is fixed at 0.
                double? dou计算基数 = 0;
                double? dou金额 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "合价");
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> perItemData = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("Item_Other_Detail");
                perItemData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                perItemData["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                perItemData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                perItemData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                perItemData["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                perItemData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
                perItemData["Code"] = DataBase.Utility.GetSQLStringForNullable(str合同编号);
                perItemData["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str名称);
                perItemData["DW"] = DataBase.Utility.GetSQLStringForNullable(str单位);
                perItemData["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                perItemData["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                perItemData["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dou综合单价);
                perItemData["GCL"] = DataBase.Utility.GetSQLStringForNullable(dou工程量);
                perItemData["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(dou计算基数);
                perItemData["Price"] = DataBase.Utility.GetSQLStringForNullable(dou金额);
                perItemData["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                perItemData["Remark"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
                string InserSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", perItemData);
                m_listSqlite.Add(InserSql);
                m_int其他项目明细项临时ID++;
                m_XH++ ;
            }
        }

        /// <summary>
        ///汇总项目明细ITem
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_其他(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // These rows read a fee base, formula, rate, remark and amount instead of quantity and
            // unit price, so UnitPrice and GCL keep the table's default values.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;
                string str序号 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "序号");
                string str名称 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "项目名称");
                string str单位 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计量单位");
                // 计算基础 is parsed as a number and stored in BasePrice, while the 计算公式 text goes to
                // JSJC.
                double? dou计算基数 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "计算基础"); ;
                string str计算公式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计算公式");
                double? dou费率 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "费率");
                string str备注 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "备注");
                double? dou金额 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "金额");
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> perItemData = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("Item_Other_Detail");
                perItemData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                perItemData["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                perItemData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                perItemData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                perItemData["QDID"] = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                perItemData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
                // Code takes the 序号 text for these rows.
                perItemData["Code"] = DataBase.Utility.GetSQLStringForNullable(str序号);
                perItemData["XMMC"] = DataBase.Utility.GetSQLStringForNullable(str名称);
                perItemData["DW"] = DataBase.Utility.GetSQLStringForNullable(str单位);
                perItemData["GCNR"] = DataBase.Utility.GetSQLStringForNullable("");
                perItemData["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                perItemData["JSJC"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
                // This assignment replaces the 100 set just above, so BJ_Percent ends as the
                // parsed 费率. A rate of 3.5 is stored as 3.5, and a missing rate as whatever
                // GetSQLStringForNullable gives for null.
                perItemData["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(dou费率);
                perItemData["BasePrice"] = DataBase.Utility.GetSQLStringForNullable(dou计算基数);
                perItemData["Price"] = DataBase.Utility.GetSQLStringForNullable(dou金额);
                perItemData["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);
                // Remark takes 备注 here, not the formula as in the claim rows.
                perItemData["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);
                string InserSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", perItemData);
                m_listSqlite.Add(InserSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }
        /// <summary>
        /// Entry point for one unit's fee-and-tax section. It queues one group row named 规费税金, then
        /// walks the section's child elements as a tree of ProjPrice rows in that group.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level rows get ParentNodeID 0, and numbering starts again at 1 on each call.
            int intParentID = 0;
            int int序号 = 1;
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> perItemData计价程序分组 = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("计价程序组_汇总");
            perItemData计价程序分组["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            perItemData计价程序分组["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            // ProjectID is fixed at 1 for the group row.
            perItemData计价程序分组["ProjectID"] = DataBase.Utility.GetSQLStringForNullable(1);
            perItemData计价程序分组["Name"] = DataBase.Utility.GetSQLStringForNullable("规费税金");
            string InserSql = DataBase.Utility.GetInsertSql("计价程序组_汇总", perItemData计价程序分组);
            m_listSqlite.Add(InserSql);
            // The counter advances after queuing, so the group ID is the counter minus one, the ID
            // just written. With the counter at 5, the group row gets ID 5, the counter becomes 6
            // and int计价程序分组 is 5.
            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID-1;
            // n序号 is passed by ref, so the numbering runs on through every depth of the tree
            // instead of restarting per level.
            ImportProjectData_Item_GFSJ(elementDWGC ,qdrootElement.ChildNodes, int计价程序分组, intParentID,ref int序号);

        }
        /// <summary>
        /// Depth-first, pre-order walk: each parent row is queued before its children, so a
        /// parent's INSERT always comes earlier in the list than the rows that point to it.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement childelment = qdXmlNodeList[i] as XmlElement;
                // The row takes the current detail counter as its ID. The counter and n序号 advance
                // only after the row is queued.
                ImportProjectData_Item_GFSJ_One( elementDWGC, childelment, int计价程序分组, intParentID, ref n序号);
                n序号++;
                m_int计价程序明细表临时ID++;

                if (childelment.HasChildNodes)
                {
                    // The counter minus one is the ID of the row just queued, which becomes the
                    // children's ParentNodeID. With counter 10 and n序号 1: A gets ID 10, XH 1,
                    // parent 0; its children A1 and A2 get IDs 11 and 12, XH 2 and 3, parent 10;
                    // the next sibling B gets ID 13, XH 4, parent 0.
                    int int父ID = m_int计价程序明细表临时ID-1;
                    ImportProjectData_Item_GFSJ( elementDWGC, childelment.ChildNodes, int计价程序分组, int父ID, ref n序号);
                }
            }

        }
        /// <summary>
        /// Maps one fee element to one ProjPrice row. The n序号 ref is only read here; the caller
        /// advances it.
        /// </summary>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string str序号 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "序号");
            string str名称 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "名称");

            string str计算公式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计算公式"); ;
            string str计算式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计算公式说明");

            double? dou计算基数 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "计算基数金额");
            double? dou费率 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "费率");
            double? dou金额 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "金额");

            // 费用类别 falls back to 0 when it is absent, and 0 gets no fee code below.
            int int费用类别 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "费用类别", 0);
            string str备注 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "备注");

            string str费用代号 = "";
           
            string str行变量 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "行变量");

            // Only categories 800 and 900 get a fee code, GF and SJ; every other category stores
            // an empty FYDH.
            if (int费用类别 == 800) str费用代号 = "GF";
            else if (int费用类别 == 900) str费用代号 = "SJ";

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> perItemData = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("ProjPrice");
            // UIIndex and ID both take the detail counter, so display order follows import order.
            perItemData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            perItemData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            perItemData["GroupID"] = DataBase.Utility.GetSQLStringForNullable(int计价程序分组);
            perItemData["XH"] = DataBase.Utility.GetSQLStringForNullable(n序号);
            perItemData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            perItemData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            perItemData["BH"] = DataBase.Utility.GetSQLStringForNullable(str序号);
            perItemData["FYMC"] = DataBase.Utility.GetSQLStringForNullable(str名称);
            perItemData["FYDH"] = DataBase.Utility.GetSQLStringForNullable(str费用代号);
            // FYDH_JK keeps the source's 行变量 text alongside the internal fee code.
            perItemData["FYDH_JK"] = DataBase.Utility.GetSQLStringForNullable(str行变量);
            perItemData["FL"] = DataBase.Utility.GetSQLStringForNullable(dou费率);
            perItemData["BaseRate"] = DataBase.Utility.GetSQLStringForNullable(dou计算基数);
            // The same formula text fills both JSJC and JSJC_EXP, while the 计算公式说明 text goes to
            // JSJC_SM.
            perItemData["JSJC"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
            perItemData["JSJC_EXP"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
            perItemData["FYSZ"] = DataBase.Utility.GetSQLStringForNullable(dou金额);
            perItemData["CostKind"] = DataBase.Utility.GetSQLStringForNullable(int费用类别);
            perItemData["JSJC_SM"] = DataBase.Utility.GetSQLStringForNullable(str计算式);
            perItemData["FYSM"] = DataBase.Utility.GetSQLStringForNullable(str备注);
            string InserSql = DataBase.Utility.GetInsertSql("ProjPrice", perItemData);
            m_listSqlite.Add(InserSql);
        }
        /// <summary>
        /// Entry point for the unit's summary section. It queues an unnamed group row, walks the
        /// summary tree the same way as the fee import, then queues an update of the unit's
        /// BIDUNITPROJ row.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            int int序号 = 1;
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> perItemData计价程序分组 = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("计价程序组_汇总");
            perItemData计价程序分组["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            perItemData计价程序分组["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            perItemData计价程序分组["ProjectID"] = DataBase.Utility.GetSQLStringForNullable(1);
            perItemData计价程序分组["Name"] = DataBase.Utility.GetSQLStringForNullable("");
            string InserSql = DataBase.Utility.GetInsertSql("计价程序组_汇总", perItemData计价程序分组);
            m_listSqlite.Add(InserSql);
            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID-1;
            // Running total that the walk adds to for rows whose mapped column is Sum_QTFY. It
            // starts at 0, so 0 is written when no row adds to it.
            double d计入总报价的其它费用 = 0;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes,int计价程序分组, intParentID,ref int序号,ref d计入总报价的其它费用);

            // Keys compare case-insensitively, so setting a column twice with different casing
            // overwrites the first value instead of adding a second entry.
            Dictionary<string, string> perDatabase_项目汇总数据 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> whereDictionary_项目汇总数据 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string valueName = "Sum_QTFY";

            perDatabase_项目汇总数据[valueName] = DataBase.Utility.GetSQLStringForNullable(d计入总报价的其它费用); 
            // TotalPriceExpr takes the instance field str单位工程总造价组成公式, which this method does not
            // set, so it must already hold the wanted value.
            perDatabase_项目汇总数据["TotalPriceExpr"] = DataBase.Utility.GetSQLStringForNullable(str单位工程总造价组成公式); 

            whereDictionary_项目汇总数据["ID"] = DataBase.Utility.GetSQLStringForNullable( int单位工程ID);
            // This update is queued after every row INSERT and per-row UPDATE from the walk, so in
            // list order it comes last for this unit.
            InserSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", perDatabase_项目汇总数据, whereDictionary_项目汇总数据);
            m_listSqlite.Add(InserSql);

        }
        /// <summary>
        /// Same depth-first walk as the fee import, also passing the running total by ref through
        /// every level.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref  double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement childelment = qdXmlNodeList[i] as XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC,childelment, int计价程序分组, intParentID,ref n序号, ref d计入总报价的其它费用);
                n序号++;
                m_int计价程序明细表临时ID++;

                if (childelment.HasChildNodes)
                {
                    // The row just queued, at counter minus one, becomes the parent of this
                    // element's children.
                    int int父ID = m_int计价程序明细表临时ID-1;
                    ImportProjectData_Item_Summary(elementDWGC, childelment.ChildNodes, int计价程序分组, int父ID, ref n序号, ref d计入总报价的其它费用);
                }
            }

        }
        /// <summary>
        /// Queues one ProjPrice row. Then, depending on the cost category, it either adds the
        /// amount to the running total or queues an update of one BIDUNITPROJ column for the unit.
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref   double d计入总报价的其它费用)
        {
            string str序号 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "序号");
            string str名称 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "项目名称"); 

            string str计算公式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计算公式");
            string str计算式 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "计算公式说明");

            double? dou计算基数 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "计算基数金额");
            double? dou费率 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "费率");
            double? dou金额 = MideVan.BillConvert.API.Utility.ImportElement_Double(itemElement, "金额");

            int int费用类别 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "费用类别", 0);
            string str备注 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "备注");


            string str费用代号 = "";
            string str行变量 = MideVan.BillConvert.API.Utility.ImportElement(itemElement, "行变量");

            // Only category 1001 gets a fee code, ZJJ; every other category stores an empty FYDH.
            if (int费用类别 == 1001)
            {
                str费用代号 = "ZJJ";
            }

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> perItemData = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("ProjPrice");
            perItemData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            perItemData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            perItemData["GroupID"] = DataBase.Utility.GetSQLStringForNullable(int计价程序分组);
            perItemData["XH"] = DataBase.Utility.GetSQLStringForNullable(n序号);
            perItemData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            perItemData["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            perItemData["BH"] = DataBase.Utility.GetSQLStringForNullable(str序号);
            perItemData["FYMC"] = DataBase.Utility.GetSQLStringForNullable(str名称);
            perItemData["FYDH"] = DataBase.Utility.GetSQLStringForNullable(str费用代号);
            perItemData["FYDH_JK"] = DataBase.Utility.GetSQLStringForNullable(str行变量);
            perItemData["FL"] = DataBase.Utility.GetSQLStringForNullable(dou费率);
            perItemData["BaseRate"] = DataBase.Utility.GetSQLStringForNullable(dou计算基数);
            perItemData["JSJC"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
            perItemData["JSJC_EXP"] = DataBase.Utility.GetSQLStringForNullable(str计算公式);
            perItemData["FYSZ"] = DataBase.Utility.GetSQLStringForNullable(dou金额);
            perItemData["CostKind"] = DataBase.Utility.GetSQLStringForNullable(int费用类别);
            perItemData["JSJC_SM"] = DataBase.Utility.GetSQLStringForNullable(str计算式);
            perItemData["FYSM"] = DataBase.Utility.GetSQLStringForNullable(str备注);
            string InserSql = DataBase.Utility.GetInsertSql("ProjPrice", perItemData);
            m_listSqlite.Add(InserSql);

            Dictionary<string, string> perDatabase_项目汇总数据 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> whereDictionary_项目汇总数据 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // An empty result means the category maps to no unit column, and nothing more is done
            // for this row.
            string get更新合价段 = Get更新合价段(int费用类别,str名称);
            if (!string.IsNullOrEmpty(get更新合价段))
            {
                if (get更新合价段 == "Sum_QTFY")
                {
                    // A missing amount counts as 0: amounts of 120.5, then a missing value, then
                    // 30 give a total of 150.5.
                    d计入总报价的其它费用 = d计入总报价的其它费用 + (dou金额.HasValue ? dou金额.Value : 0);
                }
                else
                {
                    if (get更新合价段 == "AQWMSGF")
                    {
                        // For 二期工程清单 files the AQWMSGF column is not set, which leaves the update
                        // dictionary empty.
                        if (this.m_emun清单文件类型 != API.Enum大采购文件类型.二期工程清单)
                        {
                            perDatabase_项目汇总数据[get更新合价段] = DataBase.Utility.GetSQLStringForNullable(dou金额); 
                        }
                    }
                    else if (get更新合价段 == "YZGCJLF")
                    {
                        // YZGCJLF writes the same amount into two columns of the unit row.
                        perDatabase_项目汇总数据[get更新合价段] = DataBase.Utility.GetSQLStringForNullable(dou金额); 
                        perDatabase_项目汇总数据["创优质工程奖补偿奖励费"] = DataBase.Utility.GetSQLStringForNullable(dou金额);
                    }
                    else
                    {
                        perDatabase_项目汇总数据[get更新合价段] = DataBase.Utility.GetSQLStringForNullable(dou金额); 
                    }
                    whereDictionary_项目汇总数据["ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                    // The Count check keeps an UPDATE with no columns out of the list, which is
                    // the AQWMSGF case for 二期工程清单 files.
                    if (perDatabase_项目汇总数据.Count > 0)
                    {
                        // Each matching row queues its own UPDATE. If several rows map to the same
                        // column, the one queued last sets the final value.
                        InserSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", perDatabase_项目汇总数据, whereDictionary_项目汇总数据);
                        m_listSqlite.Add(InserSql);
                    }
                }
            }

        }
        /// <summary>
        /// 获得需要更新的合价类型段
        /// </summary>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            // Maps a fee category code to the BIDUNITPROJ column that its amount updates. For
            // example, 200201 gives AQWMSGF, 1008 gives GF and 1001 gives TotalPrice; any code not
            // listed gives an empty string.
            switch (inCostKind)
            {
                case 100204:
                    return "Sum_QDF";
                case 2001:
                    return "QTCSF";
                case 200201:
                    return "AQWMSGF";
                case 3001:
                    return "QTXMF";  

                case 3002:
                    return "ZLJE";
                case 300301:
                    return "ZYGCZGJFY";
                case 3004:
                    return "VZ_JRG";
                case 3005:
                    return "VZ_ZCBFWF";
                case 1008:
                    return "GF";
                case 100104:
                    return "YZGCJLF";
                case 100105:
                    return "total_no_tax";

                case 101001:
                    return "SJ";
                case 101004:
                    return "FJSF";
                case 1001:
                    return "TotalPrice";
                default: return "";
            }
        }
        /// <summary>
        /// For each child of the root, queues one ProjectJJCX program row named from its 名称, then
        /// imports that program's child elements as detail rows linked to it.
        /// </summary>
        private void ImportUnitProjectData_定额综合单价计算程序(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            // int序号 is declared outside the loop, so numbering is not reset per program and runs
            // on across all programs of the unit.
            int int序号 = 1;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement childelment = qdrootElement.ChildNodes[i] as XmlElement;
                string str名称 = MideVan.BillConvert.API.Utility.ImportElement(childelment, "名称");
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> perItemData = ((DataBase.IDatabase)m_sqliteDatabase).GetNotNullColWithDefaulValue("ProjectJJCX");
                perItemData["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int定额综合单价计算程序临时ID);
                perItemData["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int定额综合单价计算程序临时ID);
                perItemData["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                perItemData["ProjectID"] = DataBase.Utility.GetSQLStringForNullable(1);
                perItemData["Name"] = DataBase.Utility.GetSQLStringForNullable(str名称);
                string InserSql = DataBase.Utility.GetInsertSql("ProjectJJCX", perItemData);
                m_listSqlite.Add(InserSql);
                m_int定额综合单价计算程序临时ID++;
                // The counter minus one is the program row just queued, used as the group for that
                // program's detail rows.
                int int计价程序分组 = m_int定额综合单价计算程序临时ID-1;
                导入ImportUnitProjectData_定额综合单价计算程序(elementDWGC, childelment.ChildNodes, int计价程序分组, intParentID, ref int序号);
            }

        }

        /// <summary>
        /// Same depth-first walk as the fee import but on the program-detail counter; the per-row
        /// work is done by the _One method.
        /// </summary>
        private void 导入ImportUnitProjectData_定额综合单价计算程序(XmlElement elementDWGC, XmlNodeList qdXmlNodeList,  int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement childelment = qdXmlNodeList[i] as XmlElement;
                导入ImportUnitProjectData_定额综合单价计算程序_One(elementDWGC, childelment, int计价程序分组, intParentID, ref n序号);
                n序号++;
                // The detail counter advances after each child. The counter minus one, passed to
                // that child's children as their parent, is the value the counter had while the
                // child itself was handled.
                m_int定额综合单价计算程序明细临时ID++;
                if (childelment.HasChildNodes)
                {
                    int int父ID = m_int定额综合单价计算程序明细临时ID-1;
                    导入ImportUnitProjectData_定额综合单价计算程序(elementDWGC, childelment.ChildNodes, int计价程序分组, int父ID, ref n序号);
                }
            }

        }
    }
}
