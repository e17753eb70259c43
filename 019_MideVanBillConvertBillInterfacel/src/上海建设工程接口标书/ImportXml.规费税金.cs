/*
 * Turns sections of a unit project's XML (fee and tax items, the pricing-program result tree, the
 * cost summary, quota unit-price calculation programs, main materials, price-index materials and
 * the input-tax summary) into SQL INSERT and UPDATE strings, which are appended to m_listSqlite.
 * Each method looks up the unit project's new ID in m_dic单位工程对应新ID字典 by XML element, starts from
 * the column map GetNotNullColWithDefaulValue returns for the target table, overwrites the columns
 * it knows, and asks Utility for the SQL text. Row IDs come from running counters held on the
 * instance, which are advanced after each row. A child row takes "counter minus one" as its parent
 * ID, so calls that advance the same counter must not be interleaved. Tree-shaped sections are
 * walked depth first and recursively, and one ref 序号 counter numbers the rows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.BillInterfacelToSqlite.导入实体;
using MideVan.BillConvert.DataBase;
using Utility = MideVan.BillConvert.DataBase.Utility;
using ApiUtility = MideVan.BillConvert.API.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    /// <summary>
    /// 外部清单导入程序
    /// </summary>
    public partial class ImportXml : Import_Base
    {
        #region 导入GFSJ

        /// <summary>
        /// 导入单位工程数据
        /// </summary>
        /// <param name="elementDWGC">单位工程数据元素</param>
        /// <param name="规费税金">导入实体</param>
        /// <param name="int计价程序分组">此GFSJ所属计价程序分组</param>
        /// <param name="intParentID">父节点ID</param>
        /// <param name="n序号">序号</param>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, 规费税金导入实体 规费税金, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Copies the fields of the already-parsed entity. Unlike the other row writers, this
            // method uses the current m_int计价程序明细表临时ID without advancing it.
            var str编码 = 规费税金.编码;
            var str名称 = 规费税金.名称;
            var str计算表达式 = 规费税金.计算表达式;
            var str计算基数 = 规费税金.计算基础;
            var float计算基数 = 规费税金.计算基数;
            var float费率 = 规费税金.费率;
            var float金额 = 规费税金.金额;
            // The category is fixed at 900, so the matching below always sets the code to "SJ".
            int n费用类别 = 900;
            //匹配费用类别
            string str费用代号 = ""; //费用 费用类别  规费代号
            if (n费用类别 == 800) str费用代号 = "GF";
            else if (n费用类别 == 900) str费用代号 = "SJ";


            // The dictionary indexer throws KeyNotFoundException if this unit-project element was
            // never registered in the ID map.
            int int当前单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            // Starts from the helper's column map for ProjPrice. Columns not set below keep
            // whatever values that map holds.
            Dictionary<string, string> keyValueList = 
                m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            // UIIndex and ID both take the same detail counter value.
            keyValueList["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            keyValueList["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            keyValueList["XH"] = Utility.GetSQLStringForNullable(n序号);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int当前单位工程ID);
            keyValueList["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            keyValueList["BH"] = Utility.GetSQLStringForNullable(str编码);
            keyValueList["FYMC"] = Utility.GetSQLStringForNullable(str名称);
            keyValueList["FYDH"] = Utility.GetSQLStringForNullable(str费用代号);
            keyValueList["FL"] = Utility.GetSQLStringForNullable(float费率);
            // The numeric base goes to BaseRate. The textual base 计算基础 goes to JSJC_SM further
            // down.
            keyValueList["BaseRate"] = Utility.GetSQLStringForNullable(float计算基数);
            // JSJC and JSJC_EXP both receive the same expression text.
            keyValueList["JSJC"] = Utility.GetSQLStringForNullable(str计算表达式);
            keyValueList["JSJC_EXP"] = Utility.GetSQLStringForNullable(str计算表达式);
            keyValueList["FYSZ"] = Utility.GetSQLStringForNullable(float金额);
            keyValueList["CostKind"] = Utility.GetSQLStringForNullable(n费用类别);
            keyValueList["JSJC_SM"] = Utility.GetSQLStringForNullable(str计算基数);

            string strSql = Utility.GetInsertSql("ProjPrice", keyValueList);
            m_listSqlite.Add(strSql);
        }
        #endregion

        #region 导入计价程序“结果”

        /// <summary>
        /// Writes one group row to 计价程序组_汇总, fills its detail tree into ProjPrice from
        /// qdrootElement's children, and then updates the unit's row in BIDUNITPROJ. Top-level
        /// items get parent 0, and numbering starts at 1.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {

            int intParentID = 0;
            int int序号 = 1;

            //新建计价程序分组节点
            int int当前单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> keyValueList =
                    m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            // The group row takes the current group counter as its ID. ProjectID is always 1 and
            // Name is left empty.
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int当前单位工程ID);
            keyValueList["ProjectID"] = Utility.GetSQLStringForNullable(1);
            keyValueList["Name"] = Utility.GetSQLStringForNullable("");//计价程序组_汇总

            string strSql = Utility.GetInsertSql("计价程序组_汇总", keyValueList);
            m_listSqlite.Add(strSql);

            // Incrementing and then subtracting one yields the ID just written. For example, a
            // counter of 5 writes group 5, the counter becomes 6, and int计价程序分组 is 5.
            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;


            // Passed by reference through the recursion. ImportProjectData_Item_Summary_One never
            // changes it, so Sum_QTFY below is written as 0.
            double d计入总报价的其它费用 = 0;

            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref int序号, ref d计入总报价的其它费用);


            //最后一步，计价程序中的总造价要显示出来，故写入BidUnitProj表
            keyValueList = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // WHERE condition that limits the update to this unit project's row (ID = unit ID).
            Dictionary<string, string> keyValuePair条件 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string strSum_QTFY = "Sum_QTFY";
            keyValueList[strSum_QTFY] = Utility.GetSQLStringForNullable(d计入总报价的其它费用);
            // The total-price formula comes from the instance field str单位工程总造价组成公式, so that field
            // must already hold this unit's formula when this runs.
            keyValueList["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            keyValuePair条件["ID"] = Utility.GetSQLStringForNullable(int当前单位工程ID);

            strSql = Utility.GetUpdateSql("BIDUNITPROJ", keyValueList, keyValuePair条件);
            m_listSqlite.Add(strSql);
        }

        /// <summary>
        /// 获取其它费用合计
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList">计价程序</param>
        /// <param name="int计价程序分组">ProjGroup专用ID</param>
        /// <param name="intParentID">父节点ID</param>
        /// <param name="n序号"></param>
        /// <param name="d计入总报价的其它费用">统计出来的总造价</param>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Depth-first pre-order walk. Each node's row is written before its children, and n序号
            // is shared across all depths.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement xeProcessor = qdXmlNodeList[i] as XmlElement;

                // The row written here takes its ID from m_int计价程序明细表临时ID as it stands before the
                // increment below.
                ImportProjectData_Item_Summary_One(elementDWGC, xeProcessor, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

                // Advancing 序号 and the detail ID only after the row is written means the row just
                // written has ID counter-1. For example, a row written as ID 10 leaves the counter
                // at 11, so its children get ParentNodeID 10 and the first child gets ID 11.
                n序号 += 1;
                m_int计价程序明细表临时ID++;

                if (xeProcessor.HasChildNodes)
                {
                    // Recomputed from the counter, not carried in a variable, so it must be read
                    // right after the increment above and before any child advances the counter.
                    int int父节点ID = m_int计价程序明细表临时ID - 1;
                    // Because n序号 is by reference, numbering runs through the whole tree. A parent
                    // numbered 1 with two children gives 1, 2, 3, and the next sibling gets 4.
                    ImportProjectData_Item_Summary(elementDWGC, xeProcessor.ChildNodes, int计价程序分组, int父节点ID, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        /// <summary>
        /// 导入序号、项目名称、计算公式、计算公式说明、金额、费率 、计算基数金额、费用类别、备注【ProjGroupDetail 专用】
        /// </summary>
        /// <param name="int计价程序分组">此GFSJ所属计价程序分组</param>
        /// <param name="intParentID">父节点ID</param>
        /// <param name="n序号"></param>
        /// <param name="d计入总报价的其它费用">统计出来的总造价</param>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID,
            ref int n序号, ref double d计入总报价的其它费用)
        {
            //序号、项目名称、计算公式、计算公式说明、金额、费率 、计算基数金额、费用类别、备注【ProjGroupDetail 专用】
            string str序号 = ApiUtility.ImportElement(itemElement, "序号");
            // Missing text elements are read through ApiUtility.ImportElement. The numeric ones
            // below come back as nullable doubles.
            string str项目名称 = ApiUtility.ImportElement(itemElement, "项目名称");
            string str计算公式 = ApiUtility.ImportElement(itemElement, "计算公式");
            string str计算公式说明 = ApiUtility.ImportElement(itemElement, "计算公式说明");
            double? f计算基数金额 = ApiUtility.ImportElement_Double(itemElement, "计算基数金额");
            double? f费率 = ApiUtility.ImportElement_Double(itemElement, "费率");
            double? f金额 = ApiUtility.ImportElement_Double(itemElement, "金额");
            // 费用类别 defaults to 0 when absent.
            int n费用类别 = ApiUtility.ImportElement(itemElement, "费用类别", 0);

            string str备注 = ApiUtility.ImportElement(itemElement, "备注");

            string str费用代号 = ""; //费用 费用类别  规费代号
            // Only category 1001 gets a fee code ("ZJJ"). Every other category leaves FYDH empty.
            if (n费用类别 == 1001)
            {
                str费用代号 = "ZJJ";
            }

            // The row variable from the XML is stored separately in FYDH_JK, so it does not
            // replace the FYDH code.
            string str行变量 = ApiUtility.ImportElement(itemElement, "行变量");


            int int当前单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> keyValueList = 
                m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            keyValueList["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            keyValueList["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            keyValueList["XH"] = Utility.GetSQLStringForNullable(n序号);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int当前单位工程ID);
            keyValueList["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            // The XML's own 序号 text goes to BH. XH holds the running counter instead.
            keyValueList["BH"] = Utility.GetSQLStringForNullable(str序号);
            keyValueList["FYMC"] = Utility.GetSQLStringForNullable(str项目名称);
            keyValueList["FYDH"] = Utility.GetSQLStringForNullable(str费用代号);
            keyValueList["FYDH_JK"] = Utility.GetSQLStringForNullable(str行变量);
            keyValueList["FL"] = Utility.GetSQLStringForNullable(f费率);
            keyValueList["BaseRate"] = Utility.GetSQLStringForNullable(f计算基数金额);
            keyValueList["JSJC"] = Utility.GetSQLStringForNullable(str计算公式);
            keyValueList["JSJC_EXP"] = Utility.GetSQLStringForNullable(str计算公式);
            keyValueList["FYSZ"] = Utility.GetSQLStringForNullable(f金额);
            keyValueList["CostKind"] = Utility.GetSQLStringForNullable(n费用类别);
            keyValueList["JSJC_SM"] = Utility.GetSQLStringForNullable(str计算公式说明);
            keyValueList["FYSM"] = Utility.GetSQLStringForNullable(str备注);

            string strSql = Utility.GetInsertSql("ProjPrice", keyValueList);
            m_listSqlite.Add(strSql);
        }

        #endregion

        #region 导入工程造价汇总
        /// <summary>
        /// Writes one summary group, six fixed total rows into ProjPrice, and one BIDUNITPROJ
        /// update per total. The unit ID is looked up with itemElement, not elementDWGC, so
        /// itemElement itself must be a key of the ID map.
        /// </summary>
        private void ImportProjectData_工程造价汇总(XmlElement elementDWGC, XmlElement itemElement)
        {
            int int单位工程ID= m_dic单位工程对应新ID字典[itemElement];

            //新建计价程序分组节点
            Dictionary<string, string> keyValueList =
                    m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            // Same group-row pattern as ImportProjectData_Item_Summary, with ID taken from the
            // group counter, ProjectID 1 and an empty Name.
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            keyValueList["ProjectID"] = Utility.GetSQLStringForNullable(1);
            keyValueList["Name"] = Utility.GetSQLStringForNullable("");//计价程序组_汇总

            string strSql = Utility.GetInsertSql("计价程序组_汇总", keyValueList);
            m_listSqlite.Add(strSql);

            // The group ID is the value just used, that is the counter minus one after the
            // increment.
            m_int计价程序分组表临时ID++;
            int int计价程序分组ID = m_int计价程序分组表临时ID - 1;

            // Each total is read as a nullable double, so a missing element gives null, which is
            // written as such.
            double? Sum_QDF = ApiUtility.ImportElement_Double(itemElement, "分部分项合计");
            double? Sum_CSF = ApiUtility.ImportElement_Double(itemElement, "措施项目合计");
            double? Sum__AQWMSGF = ApiUtility.ImportElement_Double(itemElement, "措施项目中安全防护文明施工措施合计");
            double? Sum_QTF = ApiUtility.ImportElement_Double(itemElement, "其他项目合计");
            double? SJ_ZZS = ApiUtility.ImportElement_Double(itemElement, "增值税项目合计");
            double? TotalPrice = ApiUtility.ImportElement_Double(itemElement, "总合计");

            // The dictionary key doubles as the row name (FYMC) and as the input to Get更新合价段, so
            // these names must match that method's switch exactly.
            Dictionary<string, double?> keyValueList_汇总 = new Dictionary<string, double?>();
            keyValueList_汇总.Add("分部分项合计", Sum_QDF);
            keyValueList_汇总.Add("措施项目合计", Sum_CSF);
            keyValueList_汇总.Add("措施项目中安全防护文明施工措施合计", Sum__AQWMSGF);
            keyValueList_汇总.Add("其他项目合计", Sum_QTF);
            keyValueList_汇总.Add("增值税项目合计", SJ_ZZS);
            keyValueList_汇总.Add("总合计", TotalPrice);



            string str序号 = ApiUtility.ImportElement(itemElement, "序号");
            int n序号 = 1;

            // One column map is built once and reused for every row. Each iteration overwrites the
            // same keys, so no value leaks from a previous row, and columns not set keep the
            // helper's values.
            Dictionary<string, string> keyValueList_One =
                    m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            foreach (KeyValuePair<string, double?> key in keyValueList_汇总)
            {

                keyValueList_One["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
                keyValueList_One["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
                keyValueList_One["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组ID);
                keyValueList_One["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                keyValueList_One["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                // Post-increment, so the six rows get XH 1 through 6. Every row is a top-level
                // node with ParentNodeID 0.
                keyValueList_One["XH"] = Utility.GetSQLStringForNullable(n序号++);
                keyValueList_One["FYMC"] = Utility.GetSQLStringForNullable(key.Key);
                keyValueList_One["FYSZ"] = Utility.GetSQLStringForNullable(key.Value);
                keyValueList_One["FYSM"] = Utility.GetSQLStringForNullable("");
 
                strSql = Utility.GetInsertSql("ProjPrice", keyValueList_One);
                m_listSqlite.Add(strSql);

                // The detail counter is advanced once per row, so the six rows take consecutive
                // IDs.
                m_int计价程序明细表临时ID++;


                // Every one of the six names above has a mapping, so each total also produces an
                // UPDATE of its column on the unit's BIDUNITPROJ row.
                string str更新合价名称 = Get更新合价段(key.Key);
                if (!(string.IsNullOrEmpty(str更新合价名称)))
                {
                    Dictionary<string, string> keyValueList_Up = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    {
                        Dictionary<string, string> keyValunePair_条件 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                        // The column name comes from Get更新合价段, not from a fixed list. Each update
                        // sets exactly one column.
                        keyValueList_Up.Add(str更新合价名称, Utility.GetSQLStringForNullable(key.Value));

                        keyValunePair_条件.Add("ID", Utility.GetSQLStringForNullable(int单位工程ID));

                        strSql = Utility.GetUpdateSql("BIDUNITPROJ", keyValueList_Up, keyValunePair_条件);
                        m_listSqlite.Add(strSql);

                    }
                }
            }
            

        }

        /// <summary>
        /// 由费用名称取得单位工程上要更新的合价字段
        /// </summary>
        /// <param name="str费用名称"></param>
        /// <returns></returns>
        public string Get更新合价段(string str费用名称)
        {
            // Exact, case-sensitive string match. Two tax names both map to SJ, and the two safety
            // and civilised-construction names both map to AQWMSGF. Any other name returns an
            // empty string, which callers treat as "no column to update".
            switch (str费用名称)
            {
                case "分部分项合计": return "Sum_QDF";
                case "措施项目合计": return "Sum_CSF";
                case "其他项目合计": return "QTXMF";
                case "规费项目合计": return "GF";
                case "税金项目合计": return "SJ";
                case "增值税项目合计": return "SJ";
                case "措施项目中安全防护文明施工措施合计": return "AQWMSGF";
                case "措施项目中安全文明施工措施合计": return "AQWMSGF";
                case "总合计": return "TotalPrice";
                default: return "";
            }
        }


        #endregion

        #region 导入定额综合单价计算程序
        /// <summary>
        /// Each child of the root becomes one ProjectJJCX program row, named from its 名称 element,
        /// followed by its detail tree. int序号 is declared outside the loop, so detail numbering
        /// continues across programs instead of restarting at 1.
        /// </summary>
        private void ImportUnitProjectData_定额综合单价计算程序(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            int int序号 = 1;

            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)//子项
            {
                XmlElement xeProcessor = qdrootElement.ChildNodes[i] as XmlElement;

                string str名称 = ApiUtility.ImportElement(xeProcessor, "名称");


                //新建计价程序分组节点
                int int当前单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> keyValueList = 
                    m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjectJJCX");

                keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int定额综合单价计算程序临时ID);
                keyValueList["UIIndex"] = Utility.GetSQLStringForNullable(m_int定额综合单价计算程序临时ID);
                keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int当前单位工程ID);
                keyValueList["ProjectID"] = Utility.GetSQLStringForNullable(1);
                keyValueList["Name"] = Utility.GetSQLStringForNullable(str名称);

                string strSql = Utility.GetInsertSql("ProjectJJCX", keyValueList);
                m_listSqlite.Add(strSql);

                // The program ID is the counter value before this increment, and it becomes the
                // GroupID of the details below.
                m_int定额综合单价计算程序临时ID++;
                int int计价程序分组ID = m_int定额综合单价计算程序临时ID - 1;


                导入ImportUnitProjectData_定额综合单价计算程序(elementDWGC, xeProcessor.ChildNodes, int计价程序分组ID, intParentID, ref int序号);
            }
        }

        /// <summary>
        /// Same depth-first recursion as the pricing-program summary, but it uses
        /// m_int定额综合单价计算程序明细临时ID. A parent's ID is that counter minus one, read right after its own
        /// row.
        /// </summary>
        private void 导入ImportUnitProjectData_定额综合单价计算程序(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {

            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement xeProcessor = qdXmlNodeList[i] as XmlElement;

                导入ImportUnitProjectData_定额综合单价计算程序_One(elementDWGC, xeProcessor, int计价程序分组, intParentID, ref n序号);

                n序号 += 1;
                // Advanced only after the _One call, which wrote its row with the pre-increment
                // value.
                m_int定额综合单价计算程序明细临时ID++;

                if (xeProcessor.HasChildNodes)
                {
                    int int父节点ID = m_int定额综合单价计算程序明细临时ID - 1;

                    导入ImportUnitProjectData_定额综合单价计算程序(elementDWGC, xeProcessor.ChildNodes, int计价程序分组, int父节点ID, ref n序号);
                }
            }
        }

        /// <summary>
        /// 导入序号、项目名称、计算公式、计算公式说明、金额、费率 、计算基数金额、费用类别、备注【ProjectJJCX_Detail 专用】
        /// </summary>
        /// <param name="int计价程序分组">所属计价程序分组</param>
        /// <param name="intParentID">父节点ID</param>
        /// <param name="n序号"></param>
        private void 导入ImportUnitProjectData_定额综合单价计算程序_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            //序号、项目名称、计算公式、计算公式说明、金额、费率 、计算基数金额、费用类别、备注
            string str序号 = ApiUtility.ImportElement(itemElement, "序号");
            string str项目名称 = ApiUtility.ImportElement(itemElement, "项目名称");
            string str计算公式 = ApiUtility.ImportElement(itemElement, "计算公式");
            string str计算公式说明 = ApiUtility.ImportElement(itemElement, "计算公式说明");
            double? f计算基数金额 = ApiUtility.ImportElement_Double(itemElement, "计算基数金额");
            double? f费率 = ApiUtility.ImportElement_Double(itemElement, "费率");
            double? f金额 = ApiUtility.ImportElement_Double(itemElement, "金额");
            int n费用类别 = ApiUtility.ImportElement(itemElement, "费用类别", 0);

            string str备注 = ApiUtility.ImportElement(itemElement, "备注");

            // Unlike the summary variant, no category is mapped here, so FYDH is always written
            // empty.
            string str费用代号 = ""; //费用 费用类别  规费代号

            string str行变量 = ApiUtility.ImportElement(itemElement, "行变量");



            int int当前单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> keyValueList = 
                m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjectJJCX_Detail");

            // Rows go to ProjectJJCX_Detail with the same column set as the ProjPrice rows of the
            // summary variant.
            keyValueList["UIIndex"] = Utility.GetSQLStringForNullable(m_int定额综合单价计算程序明细临时ID);
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int定额综合单价计算程序明细临时ID);
            keyValueList["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            keyValueList["XH"] = Utility.GetSQLStringForNullable(n序号);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int当前单位工程ID);
            keyValueList["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            keyValueList["BH"] = Utility.GetSQLStringForNullable(str序号);
            keyValueList["FYMC"] = Utility.GetSQLStringForNullable(str项目名称);
            keyValueList["FYDH"] = Utility.GetSQLStringForNullable(str费用代号);
            keyValueList["FYDH_JK"] = Utility.GetSQLStringForNullable(str行变量);
            keyValueList["FL"] = Utility.GetSQLStringForNullable(f费率);
            keyValueList["BaseRate"] = Utility.GetSQLStringForNullable(f计算基数金额);
            keyValueList["JSJC"] = Utility.GetSQLStringForNullable(str计算公式);
            keyValueList["JSJC_EXP"] = Utility.GetSQLStringForNullable(str计算公式);
            keyValueList["FYSZ"] = Utility.GetSQLStringForNullable(f金额);
            keyValueList["CostKind"] = Utility.GetSQLStringForNullable(n费用类别);
            keyValueList["JSJC_SM"] = Utility.GetSQLStringForNullable(str计算公式说明);
            keyValueList["FYSM"] = Utility.GetSQLStringForNullable(str备注);

            string strSql = Utility.GetInsertSql("ProjectJJCX_Detail", keyValueList);
            m_listSqlite.Add(strSql);



        }
        #endregion

        #region 导入已标化主材设备材料价格调整
        /// <summary>
        /// Writes one MAINMATERIAL row per child node. Ord is the 1-based position of the child
        /// among all child nodes.
        /// </summary>
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int j = 0; j < qdrootElement.ChildNodes.Count; j++)//子项
            {
                XmlElement xeProcessor = qdrootElement.ChildNodes[j] as XmlElement;

                ImportProjectData_MainMaterial_One(elementDWGC, xeProcessor, j + 1);
            }
        }

        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string bh = ApiUtility.ImportElement(itemdataElement, "关联材料代码");
            string str材料名称 = ApiUtility.ImportElement(itemdataElement, "材料名称");
            string str规格型号 = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string str单位 = ApiUtility.ImportElement(itemdataElement, "单位");
            double? base单价 = ApiUtility.ImportElement_Double(itemdataElement, "基准单价");
            double? float投标单价 = ApiUtility.ImportElement_Double(itemdataElement, "投标单价");
            string str备注 = ApiUtility.ImportElement(itemdataElement, "备注");

            double? float数量 = ApiUtility.ImportElement_Double(itemdataElement, "数量");
            double? float风险系数 = ApiUtility.ImportElement_Double(itemdataElement, "风险系数");
            double? float发承包人确认单价 = ApiUtility.ImportElement_Double(itemdataElement, "发承包人确认单价");

            // QUOMATCODE is set to the same related-material code as MATCODE.
            string strQUOMATCODE = bh;


            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> keyValueList = 
                m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");

            keyValueList["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            keyValueList["Ord"] = Utility.GetSQLStringForNullable(nXH);
            keyValueList["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            keyValueList["MATCODE"] = Utility.GetSQLStringForNullable(bh);
            keyValueList["MATNAME"] = Utility.GetSQLStringForNullable(str材料名称);
            keyValueList["TYPESPECS"] = Utility.GetSQLStringForNullable(str规格型号);
            keyValueList["UNIT"] = Utility.GetSQLStringForNullable(str单位);
            // UNITPRICE holds the base unit price and UNITPRICE2 holds the bid unit price.
            keyValueList["UNITPRICE"] = Utility.GetSQLStringForNullable(base单价);
            keyValueList["UNITPRICE2"] = Utility.GetSQLStringForNullable(float投标单价);
            keyValueList["NUMBER"] = Utility.GetSQLStringForNullable(float数量);

            // Both amounts are quantity times price, passed to DoubleRound with 4 digits. Under
            // C#'s lifted nullable arithmetic, the product is null if either operand is missing.
            keyValueList["Price"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(base单价 * float数量, 4));
            keyValueList["PRICE2"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(float投标单价 * float数量, 4));
            keyValueList["QUOMATCODE"] = Utility.GetSQLStringForNullable(strQUOMATCODE);
            // The delivery method, delivery place and quality grade columns are always written
            // empty.
            keyValueList["交货方式"] = Utility.GetSQLStringForNullable("");
            keyValueList["送达地点"] = Utility.GetSQLStringForNullable("");
            keyValueList["质量档次"] = Utility.GetSQLStringForNullable("");
            // The risk factor goes to FXXS, and the price confirmed by both contract parties goes
            // to FBDJ.
            keyValueList["FXXS"] = Utility.GetSQLStringForNullable(float风险系数);
            keyValueList["FBDJ"] = Utility.GetSQLStringForNullable(float发承包人确认单价);

            keyValueList["Remark"] = Utility.GetSQLStringForNullable(str备注);

            string strSql = Utility.GetInsertSql("MAINMATERIAL", keyValueList);
            m_listSqlite.Add(strSql);

            // Advanced after the insert, so the next material takes the next ID.
            m_int主材材料临时ID++;
        }
        #endregion

        #region 导入材料价格指数差额选项配置

        /// <summary>
        /// Writes one row per child node into the price-index-difference materials table. Ord is
        /// the 1-based child position.
        /// </summary>
        private void ImportUnitProjectData_承包人提供材料_价格指数差额(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int int当前单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            for (int j = 0; j < qdrootElement.ChildNodes.Count; j++)//子项
            {
                XmlElement xeProcessor = qdrootElement.ChildNodes[j] as XmlElement;

                ImportUnitProjectData_承包人提供材料_价格指数差额_One(elementDWGC, xeProcessor, j + 1);
            }
        }

        private void ImportUnitProjectData_承包人提供材料_价格指数差额_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // No code element is read for these materials, so 编码 is always written as an empty
            // string.
            string strBH = "";
            string str材料名称 = ApiUtility.ImportElement(itemdataElement, "材料名称");
            string str规格型号 = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string str单位 = ApiUtility.ImportElement(itemdataElement, "单位");
            // The weight read from 变值权重 is stored in the column 变值权重B.
            double? flo变值权重 = ApiUtility.ImportElement_Double(itemdataElement, "变值权重");
            double? flo基本价格指数 = ApiUtility.ImportElement_Double(itemdataElement, "基本价格指数");
            double? flo现行价格指数 = ApiUtility.ImportElement_Double(itemdataElement, "现行价格指数");
            string strBZ = ApiUtility.ImportElement(itemdataElement, "备注");



            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> keyValueList = 
                m_sqliteDatabase.GetNotNullColWithDefaulValue("承包人提供材料（价格指数差额）");

            // UIIndex and ID both take the dedicated counter for this table, which is advanced
            // after the insert.
            keyValueList["UIIndex"] = Utility.GetSQLStringForNullable(m_int承包人提供材料价格指数差额临时ID);
            keyValueList["ID"] = Utility.GetSQLStringForNullable(m_int承包人提供材料价格指数差额临时ID);
            keyValueList["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            keyValueList["Ord"] = Utility.GetSQLStringForNullable(nXH);
            keyValueList["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            keyValueList["编码"] = Utility.GetSQLStringForNullable(strBH);
            keyValueList["名称"] = Utility.GetSQLStringForNullable(str材料名称);
            keyValueList["型号规格"] = Utility.GetSQLStringForNullable(str规格型号);
            keyValueList["单位"] = Utility.GetSQLStringForNullable(str单位);
            keyValueList["变值权重B"] = Utility.GetSQLStringForNullable(flo变值权重);
            keyValueList["基本价格指数"] = Utility.GetSQLStringForNullable(flo基本价格指数);
            keyValueList["现行价格指数"] = Utility.GetSQLStringForNullable(flo现行价格指数);
            keyValueList["备注"] = Utility.GetSQLStringForNullable(strBZ);

            string strSql = Utility.GetInsertSql("承包人提供材料（价格指数差额）", keyValueList);
            m_listSqlite.Add(strSql);

            m_int承包人提供材料价格指数差额临时ID++;
        }
        #endregion

        #region 导入进项税汇总

        /// <summary>
        /// A fixed two-level walk. Each top-level child is written with parent 0, then its direct
        /// children are written under it, and deeper descendants are not visited.
        /// </summary>
        private void ImportProjectData_Item_进项税汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            //第一层
            for (int j = 0; j < qdrootElement.ChildNodes.Count; j++)
            {
                XmlElement xeProcessor = qdrootElement.ChildNodes[j] as XmlElement;
                ImportProjectData_Item_进项税汇总_One(elementDWGC, xeProcessor, 0);

                // Takes m_int进项税汇临时ID - 1 as the parent ID. This equals the row just written only
                // if the call above advanced that counter by exactly one, and it must be read
                // before the child loop advances the counter again.
                int int父节点序号 = m_int进项税汇临时ID - 1;

                for (int k = 0; k < xeProcessor.ChildNodes.Count; k++)
                {
                    XmlElement xe下一个节点 = xeProcessor.ChildNodes[k] as XmlElement;
                    ImportProjectData_Item_进项税汇总_One(elementDWGC, xe下一个节点, int父节点序号);
                }
            }
        }

        #endregion
    }
}
