/*
 * Turns the child elements of one unit-project XML node into INSERT statements for several SQLite
 * tables, one row per element. Each list method walks a root element's child nodes and hands each
 * one to its matching _One method. The _One method reads named values with ApiUtility and fills
 * the column dictionary that m_sqliteDatabase returns for the target table. It then builds the
 * INSERT text with DbUtility.GetInsertSql and appends it to m_listSqlite; nothing here runs the
 * statements. The unit id comes from m_dic单位工程对应新ID字典, keyed by the unit element, and row ids come
 * from counter fields that every _One method except the 定额综合单价计算程序 one advances after queuing a
 * row.
 */
using System;
using System.Xml;
using MideVan.BillConvert.API;
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.BillInterfacelToSqlite;
using MideVan.BillConvert.BillInterfacelToSqlite.ImportHelper;
using MideVan.BillConvert.SqliteToJson;
using ApiUtility = MideVan.BillConvert.API.Utility;
using DbUtility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// 导入【定额综合单价计算程序】数据
        /// </summary>
        /// <param name="elementDWGC">单位工程节点</param>
        /// <param name="itemElement"></param>
        /// <param name="int计价程序分组">1 定额计价依据；2 甲供材料设备表；3 承包人提供主要材料和工程设备一览表（适用于造价信息差额调整法）</param>
        void 导入ImportUnitProjectData_定额综合单价计算程序_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID,ref int n序号)
        {

            // Each value is read from a named value of itemElement. Text values come back as
            // strings and numeric ones as double?, and both kinds are passed to
            // GetSQLStringForNullable unchanged.
            string strBH = ApiUtility.ImportElement(itemElement, "序号");
            string strFYMC = ApiUtility.ImportElement(itemElement, "项目名称");
            string strJSJC = ApiUtility.ImportElement(itemElement, "计算公式");
            string strJSJCSM = ApiUtility.ImportElement(itemElement, "计算公式说明");
            double? dblJSJSJE = ApiUtility.ImportElement_Double(itemElement, "计算基数金额");
            double? dblFL = ApiUtility.ImportElement_Double(itemElement, "费率");
            double? dbl金额 = ApiUtility.ImportElement_Double(itemElement, "金额");
            // This overload is given 0 as its fallback argument, so 费用类别 is a plain int here,
            // unlike the int? read by the 进项税汇总 method further down.
            int int费用类别 = ApiUtility.ImportElement(itemElement, "费用类别", 0);
            string str备注 = ApiUtility.ImportElement(itemElement, "备注");

            // FYDH is always written as an empty string; the value read from 行变量 goes to the
            // FYDH_JK column instead.
            string strFYDH = "";
            string strFYDH_JK = ApiUtility.ImportElement(itemElement, "行变量");
            // Uses the Dictionary indexer, which throws KeyNotFoundException if elementDWGC was
            // not added to m_dic单位工程对应新ID字典 before this call; the same lookup appears in each _One
            // method.
            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];



            // Starts from the dictionary m_sqliteDatabase returns for ProjectJJCX_Detail and
            // overwrites the columns assigned below; any column not assigned here keeps whatever
            // value that dictionary already held.
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjectJJCX_Detail");

            // UIIndex and ID get the same value, m_int定额综合单价计算程序明细临时ID; this method reads that
            // counter and n序号 without changing either of them.
            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int定额综合单价计算程序明细临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int定额综合单价计算程序明细临时ID);
            // GroupID records which 计价程序 group the row belongs to (1, 2 or 3 per the summary), and
            // ParentNodeID takes intParentID so rows can nest under a caller-chosen parent.
            dicNotNull["GroupID"] = DbUtility.GetSQLStringForNullable(int计价程序分组);
            dicNotNull["XH"] = DbUtility.GetSQLStringForNullable(n序号);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            dicNotNull["BH"] = DbUtility.GetSQLStringForNullable(strBH);
            dicNotNull["FYMC"] = DbUtility.GetSQLStringForNullable(strFYMC);
            dicNotNull["FYDH"] = DbUtility.GetSQLStringForNullable(strFYDH);
            dicNotNull["FYDH_JK"] = DbUtility.GetSQLStringForNullable(strFYDH_JK);
            dicNotNull["FL"] = DbUtility.GetSQLStringForNullable(dblFL);
            dicNotNull["BaseRate"] = DbUtility.GetSQLStringForNullable(dblJSJSJE);
            dicNotNull["JSJC"] = DbUtility.GetSQLStringForNullable(strJSJC);
            // JSJC and JSJC_EXP both receive the same formula text, strJSJC.
            dicNotNull["JSJC_EXP"] = DbUtility.GetSQLStringForNullable(strJSJC);
            dicNotNull["FYSZ"] = DbUtility.GetSQLStringForNullable(dbl金额);
            dicNotNull["CostKind"] = DbUtility.GetSQLStringForNullable(int费用类别);
            dicNotNull["JSJC_SM"] = DbUtility.GetSQLStringForNullable(strJSJCSM);
            dicNotNull["FYSM"] = DbUtility.GetSQLStringForNullable(str备注);

            string strSql = DbUtility.GetInsertSql("ProjectJJCX_Detail", dicNotNull);
            // The statement is only queued on m_listSqlite; building the text here does not touch
            // the database.
            m_listSqlite.Add(strSql);

        }



        /// <summary>
        /// 导入主材数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // The ordinal passed on is the 1-based position among all child nodes, not only
            // element nodes, so the third child node is written with Ord 3.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// 导入主材数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string str关联材料代码 = ApiUtility.ImportElement(itemdataElement, "关联材料代码");
            string str材料名称 = ApiUtility.ImportElement(itemdataElement, "材料名称");
            string str规格型号 = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string str单位 = ApiUtility.ImportElement(itemdataElement, "单位");
            double? dbl基准单价 = ApiUtility.ImportElement_Double(itemdataElement, "基准单价");
            double? dbl投标单价 = ApiUtility.ImportElement_Double(itemdataElement, "投标单价");
            string str备注 = ApiUtility.ImportElement(itemdataElement, "备注");
            double? dbl数量 = ApiUtility.ImportElement_Double(itemdataElement, "数量");
            double? dbl风险系数 = ApiUtility.ImportElement_Double(itemdataElement, "风险系数");            
            double? dbl发承包人确认单价 = ApiUtility.ImportElement_Double(itemdataElement, "发承包人确认单价");
            // QUOMATCODE is filled with the same 关联材料代码 value as MATCODE.
            string strQUOMATCODE = str关联材料代码;
            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");


            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            dicNotNull["Ord"] = DbUtility.GetSQLStringForNullable(nXH);
            // ParentNodeID is fixed at 0, so every row from this table sits at the top level with
            // no nesting.
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicNotNull["MATCODE"] = DbUtility.GetSQLStringForNullable(str关联材料代码);
            dicNotNull["MATNAME"] = DbUtility.GetSQLStringForNullable(str材料名称);
            dicNotNull["TYPESPECS"] = DbUtility.GetSQLStringForNullable(str规格型号);
            dicNotNull["UNIT"] = DbUtility.GetSQLStringForNullable(str单位);
            dicNotNull["UNITPRICE"] = DbUtility.GetSQLStringForNullable(dbl基准单价);
            dicNotNull["UNITPRICE2"] = DbUtility.GetSQLStringForNullable(dbl投标单价);
            dicNotNull["NUMBER"] = DbUtility.GetSQLStringForNullable(dbl数量);
            // Price and PRICE2 are computed here rather than read from the XML: unit price times
            // 数量, rounded to 4 decimals. For example, 3.2 * 1.11111 = 3.555552 is stored as
            // 3.5556. If either operand is null, the lifted nullable multiplication gives null
            // before DoubleRound is called.
            dicNotNull["Price"] = DbUtility.GetSQLStringForNullable(ApiUtility.DoubleRound(dbl基准单价 * dbl数量, 4));
            dicNotNull["PRICE2"] = DbUtility.GetSQLStringForNullable(ApiUtility.DoubleRound(dbl投标单价 * dbl数量, 4));
            dicNotNull["QUOMATCODE"] = DbUtility.GetSQLStringForNullable(strQUOMATCODE);
            // 交货方式, 送达地点 and 质量档次 have no source in the XML here and are always set to empty
            // strings.
            dicNotNull["交货方式"] = DbUtility.GetSQLStringForNullable("");
            dicNotNull["送达地点"] = DbUtility.GetSQLStringForNullable("");
            dicNotNull["质量档次"] = DbUtility.GetSQLStringForNullable("");
            dicNotNull["FXXS"] = DbUtility.GetSQLStringForNullable(dbl风险系数);
            dicNotNull["FBDJ"] = DbUtility.GetSQLStringForNullable(dbl发承包人确认单价);
            dicNotNull["Remark"] = DbUtility.GetSQLStringForNullable(str备注);

            string strSql = DbUtility.GetInsertSql("MAINMATERIAL", dicNotNull);
            m_listSqlite.Add(strSql);

            // The counter is advanced only after the statement is queued, so this row used the
            // current value and the next row gets the next id.
            m_int主材材料临时ID++;

        }

        /// <summary>
        /// 导入【承包人提供材料(价格指数差额)】数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportUnitProjectData_承包人提供材料_价格指数差额(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            long lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                // Same walk as the other list methods: each child node is passed on with its
                // 1-based position as the ordinal.
                ImportUnitProjectData_承包人提供材料_价格指数差额_One(elementDWGC, itemdataElement, i + 1);
            }
        }


        /// <summary>
        /// 导入【承包人提供材料(价格指数差额)】数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        void ImportUnitProjectData_承包人提供材料_价格指数差额_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // 编码 is never read from the XML; the column always gets an empty string.
            string str编码 = "";
            string str名称 = ApiUtility.ImportElement(itemdataElement, "材料名称");
            string str型号规格 = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string str单位 = ApiUtility.ImportElement(itemdataElement, "单位");
            double? dbl变值权重 = ApiUtility.ImportElement_Double(itemdataElement, "变值权重");
            double? dbl基本价格指数 = ApiUtility.ImportElement_Double(itemdataElement, "基本价格指数");
            double? dbl现行价格指数 = ApiUtility.ImportElement_Double(itemdataElement, "现行价格指数");
            string str备注 = ApiUtility.ImportElement(itemdataElement, "备注");
            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("承包人提供材料（价格指数差额）");

            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int承包人提供材料价格指数差额临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int承包人提供材料价格指数差额临时ID);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            dicNotNull["Ord"] = DbUtility.GetSQLStringForNullable(nXH);
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicNotNull["编码"] = DbUtility.GetSQLStringForNullable(str编码);
            dicNotNull["名称"] = DbUtility.GetSQLStringForNullable(str名称);
            dicNotNull["型号规格"] = DbUtility.GetSQLStringForNullable(str型号规格);
            dicNotNull["单位"] = DbUtility.GetSQLStringForNullable(str单位);
            // The 变值权重 value is written to the column named 变值权重B.
            dicNotNull["变值权重B"] = DbUtility.GetSQLStringForNullable(dbl变值权重);
            dicNotNull["基本价格指数"] = DbUtility.GetSQLStringForNullable(dbl基本价格指数);
            dicNotNull["现行价格指数"] = DbUtility.GetSQLStringForNullable(dbl现行价格指数);
            dicNotNull["备注"] = DbUtility.GetSQLStringForNullable(str备注);

            string strSql = DbUtility.GetInsertSql("承包人提供材料（价格指数差额）", dicNotNull);
            m_listSqlite.Add(strSql);

            // Advancing after the insert keeps ids consecutive for this table across all unit
            // projects imported by the same instance.
            m_int承包人提供材料价格指数差额临时ID++;
        }


        /// <summary>
        /// 导入进项税汇总数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportProjectData_Item_进项税汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Builds a two-level tree: each child of qdrootElement becomes a top-level row, and
            // each of that child's own child nodes becomes a row under it.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                // The top-level row is written with parent id 0.
                ImportProjectData_Item_进项税汇总_One(elementDWGC, itemdataElement, 0);

                // _One increments m_int进项税汇临时ID after queuing, so the id just used is the counter
                // minus one. For example, with the counter at 10, the parent is written with ID
                // 10, the counter moves to 11, and int汇总项目ID becomes 10. Its children then get IDs
                // 11, 12 and so on, each with ParentNodeID 10. This read must come directly after
                // the parent call and before any child call.
                int int汇总项目ID = m_int进项税汇临时ID - 1;

                for (int j = 0; j < itemdataElement.ChildNodes.Count; j++)
                {
                    XmlElement itemdataChildElement = itemdataElement.ChildNodes[j] as XmlElement;
                    ImportProjectData_Item_进项税汇总_One(elementDWGC, itemdataChildElement, int汇总项目ID);
                }
            }
        }

        /// <summary>
        /// 导入进项税汇总数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        void ImportProjectData_Item_进项税汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int int父项ID)
        {
            string str序号 = ApiUtility.ImportElement(itemdataElement, "序号");
            string str行代号 = ApiUtility.ImportElement(itemdataElement, "行代号");
            string str项目名称 = ApiUtility.ImportElement(itemdataElement, "项目名称");
            string str计算基础表达式 = ApiUtility.ImportElement(itemdataElement, "计算基础表达式");
            string str计算基础说明 = ApiUtility.ImportElement(itemdataElement, "计算基础说明");
            double? dbl系数 = ApiUtility.ImportElement_Double(itemdataElement, "系数");
            double? dbl合价 = ApiUtility.ImportElement_Double(itemdataElement, "合价");
            string str备注 = ApiUtility.ImportElement(itemdataElement, "备注");
            // Unlike the 定额 method, 费用类别 is read as int?, so a missing value is carried as a
            // nullable into FeeType.
            int? int费用类别 = ApiUtility.ImportElementInt(itemdataElement, "费用类别");

            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("增值税进项税额表");

            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int进项税汇临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int进项税汇临时ID);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            // Ord comes from the shared field m_XH rather than an ordinal argument. It counts
            // parents and children together and is not reset in this file. For example, a parent
            // with two children followed by a second parent gives Ord n, n+1, n+2 and n+3.
            dicNotNull["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(int父项ID);
            dicNotNull["MatCode"] = DbUtility.GetSQLStringForNullable(str行代号);
            dicNotNull["MatName"] = DbUtility.GetSQLStringForNullable(str项目名称);
            dicNotNull["Percent"] = DbUtility.GetSQLStringForNullable(dbl系数);
            dicNotNull["Price"] = DbUtility.GetSQLStringForNullable(dbl合价);
            dicNotNull["Remark"] = DbUtility.GetSQLStringForNullable(str备注);
            // The XML 序号 text is kept in LevelXH, while MatCode takes the 行代号 value.
            dicNotNull["LevelXH"] = DbUtility.GetSQLStringForNullable(str序号);
            dicNotNull["JSJC_SM"] = DbUtility.GetSQLStringForNullable(str计算基础说明);
            dicNotNull["FeeType"] = DbUtility.GetSQLStringForNullable(int费用类别);
            string strSql = DbUtility.GetInsertSql("增值税进项税额表", dicNotNull);
            m_listSqlite.Add(strSql);

            // Both counters advance once per row, parent or child; the parent-id calculation in
            // ImportProjectData_Item_进项税汇总 depends on this single increment.
            m_int进项税汇临时ID++;
            m_XH++;
        }

        /// <summary>
        /// 导入评标材料表数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportProjectData_Item_评标材料表(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_评标材料表_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// 导入评标材料表数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        void ImportProjectData_Item_评标材料表_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // The value is read from the element named 关联材料号 and is later written to both the
            // 关联材料代码 and 招标编码 columns.
            string str关联材料代码 = ApiUtility.ImportElement(itemdataElement, "关联材料号");
            string str材料名称 = ApiUtility.ImportElement(itemdataElement, "材料名称");
            string str规格型号 = ApiUtility.ImportElement(itemdataElement, "规格型号");
            // The unit is read from 计量单位, not from 单位 as in the other tables in this file.
            string str单位 = ApiUtility.ImportElement(itemdataElement, "计量单位");
            double? dbl单价 = ApiUtility.ImportElement_Double(itemdataElement, "单价");
            double? dbl合价 = ApiUtility.ImportElement_Double(itemdataElement, "合价");
            string str备注 = ApiUtility.ImportElement(itemdataElement, "备注");
            double? dbl数量 = ApiUtility.ImportElement_Double(itemdataElement, "数量");
            string str品牌 = ApiUtility.ImportElement(itemdataElement, "品牌");
            string str厂家 = ApiUtility.ImportElement(itemdataElement, "厂家");
            string str产地 = ApiUtility.ImportElement(itemdataElement, "产地");
            // This call passes "" as a fallback argument; the value is stored in the 质量档次 column.
            string str质量等级 = ApiUtility.ImportElement(itemdataElement, "质量等级","");

            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("评标材料表");

            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int评标材料表临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int评标材料表临时ID);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            dicNotNull["Ord"] = DbUtility.GetSQLStringForNullable(nXH);
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicNotNull["关联材料代码"] = DbUtility.GetSQLStringForNullable(str关联材料代码);
            dicNotNull["招标编码"] = DbUtility.GetSQLStringForNullable(str关联材料代码);
            dicNotNull["材料名称"] = DbUtility.GetSQLStringForNullable(str材料名称);
            dicNotNull["规格型号"] = DbUtility.GetSQLStringForNullable(str规格型号);
            dicNotNull["材料单价"] = DbUtility.GetSQLStringForNullable(dbl单价);
            dicNotNull["单位"] = DbUtility.GetSQLStringForNullable(str单位);
            dicNotNull["数量"] = DbUtility.GetSQLStringForNullable(dbl数量);
            // Price takes the 合价 value as given in the XML; it is not recomputed from 单价 and 数量 as
            // in MAINMATERIAL.
            dicNotNull["Price"] = DbUtility.GetSQLStringForNullable(dbl合价);
            dicNotNull["厂家"] = DbUtility.GetSQLStringForNullable(str厂家);
            dicNotNull["Brand"] = DbUtility.GetSQLStringForNullable(str品牌);
            dicNotNull["产地"] = DbUtility.GetSQLStringForNullable(str产地);
            dicNotNull["质量档次"] = DbUtility.GetSQLStringForNullable(str质量等级);
            dicNotNull["Remark"] = DbUtility.GetSQLStringForNullable(str备注);

            string strSql = DbUtility.GetInsertSql("评标材料表", dicNotNull);
            m_listSqlite.Add(strSql);

            m_int评标材料表临时ID++;
        }

        /// <summary>
        /// 导入【需评审的材料及设备汇总】数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportProjectData_Item_评审材料汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_评审材料汇总_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// 导入【需评审的材料及设备汇总】数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        void ImportProjectData_Item_评审材料汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // 序号 is read as int? and becomes the row's Ord, so the order stored comes from the XML
            // rather than from the nXH position argument.
            int? int序号 = ApiUtility.ImportElementInt(itemdataElement, "序号");
            string str招标编码 = ApiUtility.ImportElement(itemdataElement, "招标编码");
            string str关联材料代码 = ApiUtility.ImportElement(itemdataElement, "关联材料代码");
            string str材料名称 = ApiUtility.ImportElement(itemdataElement, "材料名称");
            string str规格型号 = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string str单位 = ApiUtility.ImportElement(itemdataElement, "单位");
            double? dbl材料单价 = ApiUtility.ImportElement_Double(itemdataElement, "材料单价");
            string str备注 = ApiUtility.ImportElement(itemdataElement, "备注");
            string str产地 = ApiUtility.ImportElement(itemdataElement, "产地");
            string str厂家 = ApiUtility.ImportElement(itemdataElement, "厂家");
            string str品种 = ApiUtility.ImportElement(itemdataElement, "品种");
            // 质量档次 is read with "" as its fallback argument, like 质量等级 in the 评标材料表 method.
            string str质量档次 = ApiUtility.ImportElement(itemdataElement, "质量档次", "");

            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审的材料及设备汇总");

            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int需评审的材料及设备汇总临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int需评审的材料及设备汇总临时ID);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            dicNotNull["Ord"] = DbUtility.GetSQLStringForNullable(int序号);
            // ParentNodeID 0 keeps this table flat, with every row at the top level.
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicNotNull["招标编码"] = DbUtility.GetSQLStringForNullable(str招标编码);
            dicNotNull["关联材料代码"] = DbUtility.GetSQLStringForNullable(str关联材料代码);
            dicNotNull["材料名称"] = DbUtility.GetSQLStringForNullable(str材料名称);
            dicNotNull["规格型号"] = DbUtility.GetSQLStringForNullable(str规格型号);
            dicNotNull["材料单价"] = DbUtility.GetSQLStringForNullable(dbl材料单价);
            dicNotNull["单位"] = DbUtility.GetSQLStringForNullable(str单位);
            dicNotNull["厂家"] = DbUtility.GetSQLStringForNullable(str厂家);
            dicNotNull["产地"] = DbUtility.GetSQLStringForNullable(str产地);
            dicNotNull["质量档次"] = DbUtility.GetSQLStringForNullable(str质量档次);
            dicNotNull["品种"] = DbUtility.GetSQLStringForNullable(str品种);
            dicNotNull["Remark"] = DbUtility.GetSQLStringForNullable(str备注);

            string strSql = DbUtility.GetInsertSql("需评审的材料及设备汇总", dicNotNull);
            m_listSqlite.Add(strSql);

            m_int需评审的材料及设备汇总临时ID++;
        }

        /// <summary>
        /// Walks every child node of qdrootElement and passes its 1-based position as the ordinal
        /// for Ord.
        /// </summary>
        void ImportProjectData_Item_主要清单汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_主要清单汇总_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        void ImportProjectData_Item_主要清单汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Each entry pairs a database column name with the XML element name and value type.
            // Most names match; Price is filled from 综合合价, ZGJ from 其中暂估价 and Remark from 备注. The
            // list is rebuilt on every call.
            List<DBFieldToXmlField> list_DBFieldToXmlField = new List<DBFieldToXmlField>();
            DBFieldToXmlField dBFieldToXmlField = new DBFieldToXmlField("项目编码", "项目编码", 数据类型.String);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("项目名称", "项目名称", 数据类型.String);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("单位", "单位", 数据类型.String);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("综合单价", "综合单价", 数据类型.Double);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("工程量", "工程量", 数据类型.Double);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("Price", "综合合价", 数据类型.Double);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("ZGJ", "其中暂估价", 数据类型.Double);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);
            dBFieldToXmlField = new DBFieldToXmlField("Remark", "备注", 数据类型.String);
            list_DBFieldToXmlField.Add(dBFieldToXmlField);


            int lngUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNotNull = m_sqliteDatabase.GetNotNullColWithDefaulValue("主要清单汇总");

            // The id, unit, order and parent columns are set here by hand because they come from
            // counters and arguments, not from the XML.
            dicNotNull["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int主要清单汇总临时ID);
            dicNotNull["ID"] = DbUtility.GetSQLStringForNullable(m_int主要清单汇总临时ID);
            dicNotNull["Unit_ID"] = DbUtility.GetSQLStringForNullable(lngUnit_ID);
            dicNotNull["Ord"] = DbUtility.GetSQLStringForNullable(nXH);
            dicNotNull["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);


            // Set待写入字典 fills dicNotNull from itemdataElement using the mapping list. It runs after
            // the key columns above are assigned.
            Utility.Set待写入字典(itemdataElement, dicNotNull, list_DBFieldToXmlField);

            string strSql = DbUtility.GetInsertSql("主要清单汇总", dicNotNull);
            m_listSqlite.Add(strSql);


            // The counter advances after queuing so the next row of 主要清单汇总 gets the next id.
            m_int主要清单汇总临时ID++;
        }

        /// <summary>
        /// 导入【甲供设备一览表】数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Same pattern as the other list methods: each child node is forwarded to
            // ImportProjectData_JGCL_One with its 1-based position as the ordinal.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, i + 1);
            }
        }         
    }
}
