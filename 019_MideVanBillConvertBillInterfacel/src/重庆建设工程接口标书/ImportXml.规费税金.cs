/*
 * Converts the fee, tax, cost-summary, main-material, price-index and input-tax sections of a unit
 * project's XML into SQL statements that are queued in m_listSqlite; none of them are executed
 * here. Rows get explicit IDs from running member counters such as m_int计价程序明细表临时ID and
 * m_int主材材料临时ID, and each counter is advanced only after the row using it has been queued.
 * Tree-shaped sections are walked depth first, and each child row stores the ID of the row written
 * just before its subtree as its parent. The summary import also queues UPDATE statements on the
 * unit-project row in BIDUNITPROJ to carry totals. Every method needs the unit-project element
 * already mapped in m_dic单位工程对应新ID字典.
 */
namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using MideVan.BillConvert.API;
    using MideVan.BillConvert.DataBase;
    using Utility = MideVan.BillConvert.API.Utility;

    public partial class ImportXml : Import_Base
    {
        #region Releate Xml

        /// <summary>
        /// Writes one Item_Other_Detail row per child of rootElement, all hanging under the
        /// other-item row int其他项目父项ID and forming a flat list.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_其他(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // ChildNodes counts every node kind, and a node that is not an element becomes null
            // after the as-cast.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;

                string str编号   = Utility.ImportElement(itemElement, "序号");
                string str项目名称 = Utility.ImportElement(itemElement, "名称");
                double? dbl计算基础 = Utility.ImportElement_Double(itemElement, "计算基础");
                double? dbl费率   = Utility.ImportElement_Double(itemElement, "费率");
                string str计量单位 = Utility.ImportElement(itemElement, "计量单位");
                string str备注   = Utility.ImportElement(itemElement, "备注");

                double? dbl金额 = Utility.ImportElement_Double(itemElement, "金额");

                bool bl不计入合价 = Utility.ImportElement(itemElement, "不计入合价标志", false);
                bool bl招标人标志 = Utility.ImportElement(itemElement, "招标人标志", false);


                // Looks up the new unit-project ID, so elementDWGC must already have been mapped
                // before this section is imported.
                int int单位工程 = m_dic单位工程对应新ID字典[elementDWGC];
                // Starts from a column map that the database helper builds for the table. The
                // assignments below then overwrite the columns this import knows about.
                Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                // m_XH gives both display index and order, so the sequence keeps running across
                // calls rather than restarting at 1 for each parent.
                colValue["UIIndex"]   = DataBase.Utility.GetSQLStringForNullable(m_XH);
                colValue["Ord"]       = DataBase.Utility.GetSQLStringForNullable(m_XH);
                colValue["ID"]        = DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                colValue["Unit_ID"]   = DataBase.Utility.GetSQLStringForNullable(int单位工程);
                // The link to the parent is kept in QDID while ParentNodeID stays 0, so detail
                // rows never nest under one another.
                colValue["QDID"]      = DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                colValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

                colValue["Code"]   = DataBase.Utility.GetSQLStringForNullable(str编号);
                colValue["XMMC"]      = DataBase.Utility.GetSQLStringForNullable(str项目名称);
                colValue["DW"]      = DataBase.Utility.GetSQLStringForNullable(str计量单位);
                colValue["GCNR"]      = DataBase.Utility.GetSQLStringForNullable("");

                colValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(100);
                colValue["BJ_Percent"] = DataBase.Utility.GetSQLStringForNullable(dbl费率);
                // The base, rate and amount are copied as read. No amount is recomputed here, and
                // a missing element stays a SQL null.
                colValue["BasePrice"]  = DataBase.Utility.GetSQLStringForNullable(dbl计算基础);
                colValue["Price"]  = DataBase.Utility.GetSQLStringForNullable(dbl金额);

                colValue["IsFLZJ"] = DataBase.Utility.GetSQLStringForNullable(false);

                colValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

                // The flag from 不计入合价标志 is stored inverted, as IsCalcHJ means counted in total.
                // It defaults to false when the element is absent.
                colValue["IsCalcHJ"]   = DataBase.Utility.GetSQLStringForNullable(!bl不计入合价);
                // ImportTag records the 招标人标志 flag, which defaults to false when the element is
                // absent.
                colValue["ImportTag"]  = DataBase.Utility.GetSQLStringForNullable(bl招标人标志);
             

                // The INSERT text is only appended. The order of the list is the order in which
                // IDs were handed out.
                string strInsertSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", colValue);
                this.m_listSqlite.Add(strInsertSql);

                // Both counters advance only after the row is queued. The next row therefore gets
                // the next ID and order, e.g. ID 40 then 41.
                this.m_int其他项目明细项临时ID++;
                m_XH++;

             

            }
        }





        //=======================计价程序 规费、税金


        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level items get parent 0, and XH numbering for this group starts at 1.
            int int底节点 = 0;
            int n序号 = 1;

            int singleUnitProjID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            // A group header row named 规费税金 is written first, and every ProjPrice row of this tree
            // points to it through GroupID.
            colValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID); //传递此ID，则必须保证ID的顺序
            colValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(singleUnitProjID);
            colValue["ProjectID"] = DataBase.Utility.GetSQLStringForNullable(1);

            colValue["Name"] = DataBase.Utility.GetSQLStringForNullable("规费税金");

            string strInsertSql = DataBase.Utility.GetInsertSql("计价程序组_汇总", colValue);
            m_listSqlite.Add(strInsertSql);

       
            //step 1 拿到当前的总ID
            this.m_int计价程序分组表临时ID++;
            // After the increment, subtracting one gives back the ID just inserted. For example, a
            // counter of 5 writes group 5, moves to 6, and int临时ID is 5.
            int int临时ID = this.m_int计价程序分组表临时ID - 1;

            // Only the children of qdrootElement are imported; the root element itself gets no
            // ProjPrice row.
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int临时ID, int底节点, ref n序号);
        }

        /// <summary>
        /// Depth-first walk of a fee tree. n序号 is passed by ref, so XH keeps counting across all
        /// levels in pre-order instead of restarting in each subtree.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);
               
                // XH and the detail ID both move forward after the row is written. This is why the
                // _One method reads the counter and does not change it.
                n序号 += 1;
                m_int计价程序明细表临时ID++;


     
                // For items A(B, C) followed by D, with the counter at 10: A gets ID 10 and XH 1,
                // B gets 11, C gets 12, D gets 13 and XH 4, and B and C have parent 10.
                if (itemElement.HasChildNodes)
                {
                    //取出当前，给下形点作为父节点的值
                    int int下级父节点ID = m_int计价程序明细表临时ID - 1;

                    //下级父结点的父节点为当前项
                    ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, int下级父节点ID, ref n序号);
                }
            }
        }


        /// <summary>
        /// Writes a single ProjPrice row for a 规费/税金 item, using the current detail counter as its
        /// ID and the parent passed in by the tree walk.
        /// </summary>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {


            String str序号 = Utility.ImportElement(itemElement, "序号");
            string str费用名称 = Utility.ImportElement(itemElement, "名称");
            double? dbl费率 = Utility.ImportElement_Double(itemElement, "费率");
            int int费用类别 = Utility.ImportElement(itemElement, "费用类别", 0);
            int int取费专业 = Utility.ImportElement(itemElement, "取费专业", 0);
            double? dbl计算基础 = Utility.ImportElement_Double(itemElement, "取费基数");

            double? dbl金额 = Utility.ImportElement_Double(itemElement, "金额");
            double? dbl其中暂估价 = Utility.ImportElement_Double(itemElement, "暂估价"); ;


            string str计算基础表达式 = Utility.ImportElement(itemElement, "计算基础表达式");
            string str备注 = Utility.ImportElement(itemElement, "备注");
            string str计算基础说明 = Utility.ImportElement(itemElement, "计算基础说明");


            string str费用代号 = "";
            string str费用代号_exp = "";



            String str行代号 = Utility.ImportElement(itemElement, "行代号");

            // The fee code comes from the category number. 800 gives GF, 900 gives SJ, and any
            // other category leaves FYDH empty.
            if ( int费用类别 == 800 )
                 str费用代号_exp = "GF";
            else if ( int费用类别 == 900 )
                 str费用代号_exp = "SJ";




            int int单位工程 = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            //主键
            colValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID); //传递此ID，则必须保证ID的顺序
            // UIIndex and ID share the counter value, so a parent ID computed by the caller as
            // counter minus one points at this very row.
            colValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID); //传递此ID，则必须保证ID的顺序

            colValue["GroupID"] = DataBase.Utility.GetSQLStringForNullable(int计价程序分组);

            // XH is the running pre-order number shared by the whole tree, not the item's position
            // among its siblings.
            colValue["XH"] = DataBase.Utility.GetSQLStringForNullable(n序号);
            colValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程);
            colValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            colValue["BH"] = DataBase.Utility.GetSQLStringForNullable(str序号);
            colValue["FYMC"] = DataBase.Utility.GetSQLStringForNullable(str费用名称);

            colValue["FYDH"] = DataBase.Utility.GetSQLStringForNullable(str费用代号_exp);
            // FYDH_JK keeps the row code from the interface file, separate from the GF/SJ code
            // that the category decides.
            colValue["FYDH_JK"] = DataBase.Utility.GetSQLStringForNullable(str行代号);
            colValue["FL"] = DataBase.Utility.GetSQLStringForNullable(dbl费率);

            colValue["BaseRate"] = DataBase.Utility.GetSQLStringForNullable(dbl计算基础);
            colValue["JSJC"] = DataBase.Utility.GetSQLStringForNullable(str计算基础表达式);
            // The expression string goes into both JSJC and JSJC_EXP without change.
            colValue["JSJC_EXP"] = DataBase.Utility.GetSQLStringForNullable(str计算基础表达式);


            colValue["FYSZ"] = DataBase.Utility.GetSQLStringForNullable(dbl金额);
            

            // The fee discipline and the cost category are stored as integers, and both default to
            // 0 when the element is missing.
            colValue["QFZY"] = DataBase.Utility.GetSQLStringForNullable(int取费专业);
            colValue["CostKind"] = DataBase.Utility.GetSQLStringForNullable(int费用类别);
            colValue["JSJC_SM"] = DataBase.Utility.GetSQLStringForNullable(str计算基础说明);
            colValue["FYSM"] = DataBase.Utility.GetSQLStringForNullable(str备注);
            


            // Only the INSERT is queued here. Advancing the counter is left to the caller's loop.
            string strInsertSql = DataBase.Utility.GetInsertSql("ProjPrice", colValue);
            this.m_listSqlite.Add(strInsertSql);
        }


        //=======================工程造价汇总


        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Same setup as the fee-tax import: root parent 0 and numbering from 1, but the header
            // group is given an empty name.
            int int底节点 = 0;
            int n序号 = 1;

            int singleUnitProjID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            // The group ID comes from the same counter as the fee-tax group, so the two groups get
            // consecutive IDs when both are imported in turn.
            colValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID); //传递此ID，则必须保证ID的顺序
            colValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(singleUnitProjID);
            colValue["ProjectID"] = DataBase.Utility.GetSQLStringForNullable(1);

            colValue["Name"] = DataBase.Utility.GetSQLStringForNullable("");

            string strInsertSql = DataBase.Utility.GetInsertSql("计价程序组_汇总", colValue);
            m_listSqlite.Add(strInsertSql);


            //step 1 拿到当前的总ID
            this.m_int计价程序分组表临时ID++;
            int int临时ID = this.m_int计价程序分组表临时ID - 1;

            // Sums amounts that the per-row code routes to Sum_QTFY. It is filled through ref
            // during the walk and written only once the walk is done.
            double d计入单位工程造价的其它费用 = 0;
            
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int临时ID, int底节点, ref n序号, ref d计入单位工程造价的其它费用);

            Dictionary<string, string> colValue_Hj = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> cond = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // After the walk, a single UPDATE on the unit-project row sets Sum_QTFY to the sum
            // that was collected.
            string str更新合价段 = "Sum_QTFY";
            colValue_Hj[str更新合价段] = DataBase.Utility.GetSQLStringForNullable(d计入单位工程造价的其它费用);


            // TotalPriceExpr comes from the member str单位工程总造价组成公式 and is written with the same
            // UPDATE.
            colValue_Hj["TotalPriceExpr"] = DataBase.Utility.GetSQLStringForNullable(str单位工程总造价组成公式);

            

            // The condition limits the UPDATE to the unit-project row whose ID was looked up from
            // elementDWGC.
            cond["ID"] = DataBase.Utility.GetSQLStringForNullable(singleUnitProjID);

            strInsertSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", colValue_Hj, cond);
            m_listSqlite.Add(strInsertSql);
        }

        /// <summary>
        /// Same depth-first walk as the fee tree, with the extra ref total threaded through every
        /// level so nested items add into one sum.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

                // XH and the detail ID advance after each item. Child items therefore follow their
                // parent directly in both numbering schemes.
                n序号 += 1;
                m_int计价程序明细表临时ID++;


                if (itemElement.HasChildNodes)
                {
                    //取出当前，给下形点作为父节点的值
                    int int下级父节点ID = m_int计价程序明细表临时ID - 1;

                    //下级父结点的父节点为当前项
                    ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, int下级父节点ID, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        /// <summary>
        /// Writes one ProjPrice row for a cost-summary item. It may also queue an UPDATE that
        /// copies the item's amount into a BIDUNITPROJ total column.
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {


            String str序号 = Utility.ImportElement(itemElement, "序号");
            // Summary items take their name from 项目名称 rather than the 名称 element that fee items
            // use.
            string str费用名称 = Utility.ImportElement(itemElement, "项目名称");
            double? dbl费率 = Utility.ImportElement_Double(itemElement, "费率");
            int int费用类别 = Utility.ImportElement(itemElement, "费用类别", 0);
            double? dbl计算基础 = Utility.ImportElement_Double(itemElement, "取费基数");
            double? dbl金额 = Utility.ImportElement_Double(itemElement, "金额");
            double? dbl其中暂估价 = Utility.ImportElement_Double(itemElement, "其中暂估价");
            Boolean bl是否是加项 = false;

            string str计算基础表达式 = Utility.ImportElement(itemElement, "计算基础表达式");
            string str备注 = Utility.ImportElement(itemElement, "备注");
            string str计算基础说明 = Utility.ImportElement(itemElement, "计算基础说明");


            string str费用代号 = "";
            



            String str行代号 = Utility.ImportElement(itemElement, "行代号");

            // Category 1 gets the fee code ZJJ, and every other category leaves FYDH empty.
            if ( 1 == int费用类别 )
            {
                str费用代号 = "ZJJ";
            }




            int int单位工程 = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            //主键
            colValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID); //传递此ID，则必须保证ID的顺序
            colValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID); //传递此ID，则必须保证ID的顺序

            colValue["GroupID"] = DataBase.Utility.GetSQLStringForNullable(int计价程序分组);

            colValue["XH"] = DataBase.Utility.GetSQLStringForNullable(n序号);
            colValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程);
            colValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            colValue["BH"] = DataBase.Utility.GetSQLStringForNullable(str序号);
            colValue["FYMC"] = DataBase.Utility.GetSQLStringForNullable(str费用名称);

            colValue["FYDH"] = DataBase.Utility.GetSQLStringForNullable(str费用代号);
            colValue["FYDH_JK"] = DataBase.Utility.GetSQLStringForNullable(str行代号);
            colValue["FL"] = DataBase.Utility.GetSQLStringForNullable(dbl费率);

            colValue["BaseRate"] = DataBase.Utility.GetSQLStringForNullable(dbl计算基础);
            colValue["JSJC"] = DataBase.Utility.GetSQLStringForNullable(str计算基础表达式);
            colValue["JSJC_EXP"] = DataBase.Utility.GetSQLStringForNullable(str计算基础表达式);


            colValue["FYSZ"] = DataBase.Utility.GetSQLStringForNullable(dbl金额);
             
            colValue["CostKind"] = DataBase.Utility.GetSQLStringForNullable(int费用类别);

            // ISUNCOMPITEM is always written as false for summary rows.
            colValue["ISUNCOMPITEM"] = DataBase.Utility.GetSQLStringForNullable(bl是否是加项);

            colValue["JSJC_SM"] = DataBase.Utility.GetSQLStringForNullable(str计算基础说明);
            colValue["FYSM"] = DataBase.Utility.GetSQLStringForNullable(str备注);


            string strInsertSql = DataBase.Utility.GetInsertSql("ProjPrice", colValue);
            this.m_listSqlite.Add(strInsertSql);

            //最后。更新工程造价合计
            Dictionary<string, string> colValue_Hj = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> cond = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // The category decides which BIDUNITPROJ column, if any, the amount goes to. An empty
            // result means the row only adds its ProjPrice record.
            string str更新合价段 = Get更新合价段(int费用类别, str费用名称);


            if (!string.IsNullOrEmpty(str更新合价段))
            {
              

                // Sum_QTFY amounts are added to the ref total so the caller can write them once.
                // Any other column gets its own UPDATE with this row's amount.
                if (str更新合价段 == "Sum_QTFY")
                {
                    // A missing amount counts as 0 in the sum. For example, 120.5, null and 30
                    // give 150.5.
                    d计入总报价的其它费用 += dbl金额 == null ? 0 : (double)dbl金额;
                }
                else
                {
                    // These UPDATEs are queued in document order, so if two items share a
                    // category, the later value wins when the list is run in order.
                    colValue_Hj[str更新合价段] = DataBase.Utility.GetSQLStringForNullable(dbl金额);

                    cond["ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程);

                    strInsertSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", colValue_Hj, cond);
                    m_listSqlite.Add(strInsertSql); 
                }
            }
        }

        /// <summary>
        /// Maps a cost category to a column of BIDUNITPROJ. For example, 1204 gives AQWMSGF and 900
        /// gives SJ.
        /// </summary>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            switch( inCostKind )
            {
                case 1100:
                    return "Sum_QDF";
                case 1200:
                    return "Sum_CSF";
                case 1204:
                    return "AQWMSGF";
                case 1300:
                    return "QTXMF";
                case 800:
                    return "GF";
                case 900:
                    return "SJ";
            }

            // Any category not listed, such as 1 or 0, gives an empty string, and the caller then
            // skips the total update.
            return "";
        }




        //=======================主材费

        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement) 
        {
            // Main materials form a flat list, one MAINMATERIAL row per child node.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                //序
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;

                // The order number is the 1-based position among all child nodes, so it counts
                // every node kind.
                ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// Writes one MAINMATERIAL row with its own ID from m_int主材材料临时ID, and ParentNodeID is
        /// always 0.
        /// </summary>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string str编码 = Utility.ImportElement(itemdataElement, "关联材料号");
            string str名称 = Utility.ImportElement(itemdataElement, "名称");
            string str规格 = Utility.ImportElement(itemdataElement, "规格");
            string str单位 = Utility.ImportElement(itemdataElement, "单位");
            double? dbl基准单价 = Utility.ImportElement_Double(itemdataElement, "基准单价");
            double? dbl投标单价 = Utility.ImportElement_Double(itemdataElement, "投标单价");
            string str备注 = Utility.ImportElement(itemdataElement, "备注");

            double? dbl数量 = Utility.ImportElement_Double(itemdataElement, "数量");
            double? dbl风险系数 = Utility.ImportElement_Double(itemdataElement, "风险系数");
            double? dbl确认单价 = Utility.ImportElement_Double(itemdataElement, "确认单价");

            // The related material number fills both MATCODE and QUOMATCODE.
            string strQUOMATCODE = str编码;

            int int单位工程 = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");

            colValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            colValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            colValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程);
            colValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            colValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

            colValue["MATCODE"] = DataBase.Utility.GetSQLStringForNullable(str编码);
            colValue["MATNAME"] = DataBase.Utility.GetSQLStringForNullable(str名称);
            colValue["TYPESPECS"] = DataBase.Utility.GetSQLStringForNullable(str规格);
            colValue["UNIT"] = DataBase.Utility.GetSQLStringForNullable(str单位);

            colValue["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(dbl基准单价);
            colValue["UNITPRICE2"] = DataBase.Utility.GetSQLStringForNullable(dbl投标单价);

            colValue["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(dbl数量);

            // Each amount is a price times the quantity, rounded with DoubleRound to 4 places; for
            // example 2.35 × 1.2345 = 2.901075 gives 2.9011. With C# nullable arithmetic, a
            // missing price or quantity gives null before rounding.
            colValue["Price"] = DataBase.Utility.GetSQLStringForNullable(API.Utility.DoubleRound(dbl基准单价 * dbl数量, 4));
            colValue["PRICE2"] = DataBase.Utility.GetSQLStringForNullable(API.Utility.DoubleRound(dbl投标单价 * dbl数量, 4));


            colValue["QUOMATCODE"] = DataBase.Utility.GetSQLStringForNullable(strQUOMATCODE);
            // Delivery method, delivery place and quality grade have no source element in this
            // section, so they are written as empty strings.
            colValue["交货方式"] = DataBase.Utility.GetSQLStringForNullable("");
            colValue["送达地点"] = DataBase.Utility.GetSQLStringForNullable("");
            colValue["质量档次"] = DataBase.Utility.GetSQLStringForNullable("");

            // The risk factor and the confirmed unit price are copied as read, and missing values
            // stay SQL null.
            colValue["FXXS"] = DataBase.Utility.GetSQLStringForNullable(dbl风险系数);
            colValue["FBDJ"] = DataBase.Utility.GetSQLStringForNullable(dbl确认单价);



            colValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);
          

            string strInsertSql = DataBase.Utility.GetInsertSql("MAINMATERIAL", colValue);
            this.m_listSqlite.Add(strInsertSql);

            // The material counter advances only after the row is queued, so IDs stay unique
            // across all unit projects in one run.
            this.m_int主材材料临时ID++;
        }





        //=======================进项税

        // 承包人提供材料价格指数差额

        private void ImportUnitProjectData_承包人提供材料_价格指数差额(XmlElement elementDWGC, XmlElement qdrootElement)
        {

            // The fixed weight A is read from the section element itself. Each child element only
            // describes a material row.
            double? dbl定值权重A =  Utility.ImportElement_Double(qdrootElement, "定值权重A");
            
            int int单位工程 = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> cond = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            colValue["ZYCL_DZQZA"] = DataBase.Utility.GetSQLStringForNullable(dbl定值权重A);

            cond["ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程);

            // The weight is stored on the unit-project row of BIDUNITPROJ before any material rows
            // are queued.
            string strInsertSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", colValue, cond);
            m_listSqlite.Add(strInsertSql);

            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                //序
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                // Each material's order is its 1-based position among the section's child nodes.
                ImportUnitProjectData_承包人提供材料_价格指数差额_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// Writes one flat row of the price-index difference table, with its ID from
        /// m_int承包人提供材料价格指数差额临时ID.
        /// </summary>
        private void ImportUnitProjectData_承包人提供材料_价格指数差额_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string str编码 = Utility.ImportElement(itemdataElement, "关联材料号"); 
            string str名称 = Utility.ImportElement(itemdataElement, "名称");
            string str规格 = Utility.ImportElement(itemdataElement, "规格");
            string str单位 = Utility.ImportElement(itemdataElement, "单位");
           

            double? dbl变值权重B = Utility.ImportElement_Double(itemdataElement, "变值权重B");
            double? dbl基本价格指数 = Utility.ImportElement_Double(itemdataElement, "基本价格指数");
            double? dbl现行价格指数 = Utility.ImportElement_Double(itemdataElement, "现行价格指数");
            string str备注 = Utility.ImportElement(itemdataElement, "备注");

            int int单位工程 = m_dic单位工程对应新ID字典[elementDWGC];
            // The table name and many column names are Chinese, so they have to match the database
            // schema exactly.
            Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("承包人提供材料（价格指数差额）");

            colValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int承包人提供材料价格指数差额临时ID);
            colValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int承包人提供材料价格指数差额临时ID);
            colValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程);
            colValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            colValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

            colValue["编码"] = DataBase.Utility.GetSQLStringForNullable(str编码);
            colValue["名称"] = DataBase.Utility.GetSQLStringForNullable(str名称);
            colValue["型号规格"] = DataBase.Utility.GetSQLStringForNullable(str规格);
            colValue["单位"] = DataBase.Utility.GetSQLStringForNullable(str单位);
           
            // The variable weight B and the base and current price indices are copied as read,
            // with no calculation.
            colValue["变值权重B"] = DataBase.Utility.GetSQLStringForNullable(dbl变值权重B);
            colValue["基本价格指数"] = DataBase.Utility.GetSQLStringForNullable(dbl基本价格指数);
            colValue["现行价格指数"] = DataBase.Utility.GetSQLStringForNullable(dbl现行价格指数);
            
           
            colValue["备注"] = DataBase.Utility.GetSQLStringForNullable(str备注);

            string strInsertSql = DataBase.Utility.GetInsertSql("承包人提供材料（价格指数差额）", colValue);
            this.m_listSqlite.Add(strInsertSql);

            // The counter advances after the row is queued, which keeps IDs in insertion order.
            this.m_int承包人提供材料价格指数差额临时ID++;
        }


        /// <summary>
        /// Imports a tree that is exactly two levels deep. Each top-level item is written with
        /// parent 0, followed by its direct children.
        /// </summary>
        private void ImportProjectData_Item_进项税汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement1 = qdrootElement.ChildNodes[i] as XmlElement;

                ImportProjectData_Item_进项税汇总_One(elementDWGC, itemElement1, 0);
                // Counter minus one is the ID of the top-level row just written, as long as the
                // _One method advances m_int进项税汇临时ID after each insert.
                int int父节点 = this.m_int进项税汇临时ID - 1;

                // Only direct children are visited, and nodes below the second level are not
                // imported.
                for(int j=0;j<itemElement1.ChildNodes.Count;j++)
                {
                    XmlElement itemElement2 = itemElement1.ChildNodes[j] as XmlElement;
                    ImportProjectData_Item_进项税汇总_One(elementDWGC, itemElement2, int父节点);
                }
            }
        }

        #endregion
    }
}
