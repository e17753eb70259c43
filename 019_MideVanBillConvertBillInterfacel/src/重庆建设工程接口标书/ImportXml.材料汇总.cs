/*
 * Turns the material, tax and summary sections of one unit project in the bid XML into SQLite
 * INSERT statements, which are appended to m_listSqlite and not run here. Most sections have a
 * loop method that walks the section's child nodes and passes each to a _One method. A _One method
 * reads tagged child values, starts from the column dictionary that m_sqliteDatabase supplies for
 * the target table, overwrites the ID, ordering and unit columns, builds the insert and then
 * advances that table's running ID counter. Unit_ID is read from m_dic单位工程对应新ID字典 by the unit
 * element, so that map must already hold the unit. The 人材机 import runs in two passes: rows first,
 * recording their new IDs by element and by material code, then 配比 rows that are resolved against
 * those maps.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using System.Xml;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.BillInterfacelToSqlite.ImportHelper;

namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        #region 进项税汇总

        /// <summary>
        /// 导入进项税汇总——单条数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="int父项ID"></param>
        private void ImportProjectData_Item_进项税汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int int父项ID)
        {
            // Each value is read from the child element with the given tag; 系数 and 合价 go through
            // the nullable-double reader, and 费用类别 goes through the nullable-int reader.
            string levelXH = API.Utility.ImportElement(itemdataElement, "序号");
            string code = API.Utility.ImportElement(itemdataElement, "行代号");
            string name = API.Utility.ImportElement(itemdataElement, "项目名称");
            string jsjc = API.Utility.ImportElement(itemdataElement, "计算基础表达式");
            string jsjcsm = API.Utility.ImportElement(itemdataElement, "计算基础说明");
            double? rate = API.Utility.ImportElement_Double(itemdataElement, "系数");
            double? total = API.Utility.ImportElement_Double(itemdataElement, "合价");
            string remark = API.Utility.ImportElement(itemdataElement, "备注");

            int? feeTypeNum = API.Utility.ImportElementInt(itemdataElement, "费用类别");
            // The Dictionary indexer throws KeyNotFoundException if this unit element was never
            // given a new ID, so the unit must be registered before any of its rows are imported.
            int typeID = m_dic单位工程对应新ID字典[elementDWGC];

            // Starts from the table's column dictionary; each assignment below overwrites or adds
            // one column, and every value has already been turned into SQL text by
            // GetSQLStringForNullable.
            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("增值税进项税额表");
            // UIIndex and ID share the same running counter, so both are equal on every row of
            // 增值税进项税额表.
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int进项税汇临时ID);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int进项税汇临时ID);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            // Ord comes from m_XH, which this method shares with the 人材机 import; in this file it
            // is reset only in ImportUnitProjectData_RCJHZ, so its value here depends on what ran
            // before.
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            // The parent ID is supplied by the caller, so the caller alone decides how these rows
            // nest.
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(int父项ID);

            nameValue["MatCode"] = DataBase.Utility.GetSQLStringForNullable(code);
            nameValue["MatName"] = DataBase.Utility.GetSQLStringForNullable(name);
            nameValue["Percent"] = DataBase.Utility.GetSQLStringForNullable(rate);
            nameValue["Price"] = DataBase.Utility.GetSQLStringForNullable(total);
            nameValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(remark);
            nameValue["LevelXH"] = DataBase.Utility.GetSQLStringForNullable(levelXH);
            nameValue["JSJC_SM"] = DataBase.Utility.GetSQLStringForNullable(jsjc);
            // The 计算基础说明 text replaces the 计算基础表达式 in JSJC_SM; Remark keeps the 备注 value
            // set above.
            nameValue["JSJC_SM"] = DataBase.Utility.GetSQLStringForNullable(jsjcsm);
            // 费用类别 is stored as a nullable int, so a missing tag still yields a value to pass on.
            nameValue["FeeType"] = DataBase.Utility.GetSQLStringForNullable(feeTypeNum);


            // The insert is only queued; the statements are applied later in the order they were
            // added to m_listSqlite.
            string sql = DataBase.Utility.GetInsertSql("增值税进项税额表", nameValue);
            m_listSqlite.Add(sql);

            // Both counters advance once per row: with the ID at 5 and m_XH at 3 this row gets ID
            // 5 and Ord 3, and the next row gets 6 and 4.
            m_int进项税汇临时ID++;
            m_XH++;
        }

        #endregion

        #region 评标材料表

        /// <summary>
        /// 导入评标材料表
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_评标材料表(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Walks every child node by index; the position i + 1 becomes the row's Ord, so the
            // third child node gets Ord 3.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_评标材料表_One(elementDWGC, xElt, i + 1);
            }
        }

        /// <summary>
        /// 导入评标材料表——单条数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_Item_评标材料表_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // 关联材料号 is written twice, to both 关联材料代码 and 招标编码 below.
            string str材料代码 = API.Utility.ImportElement(itemdataElement, "关联材料号");
            string str材料名称 = API.Utility.ImportElement(itemdataElement, "材料名称");
            string str规格型号 = API.Utility.ImportElement(itemdataElement, "规格型号");
            string str计量单位 = API.Utility.ImportElement(itemdataElement, "计量单位");
            double? dbl单价 = API.Utility.ImportElement_Double(itemdataElement, "单价");
            double? dbl合价 = API.Utility.ImportElement_Double(itemdataElement, "合价");
            string str备注 = API.Utility.ImportElement(itemdataElement, "备注");
            double? dbl数量 = API.Utility.ImportElement_Double(itemdataElement, "数量");
            string str品牌 = API.Utility.ImportElement(itemdataElement, "品牌");
            string str厂家 = API.Utility.ImportElement(itemdataElement, "厂家");
            string str产地 = API.Utility.ImportElement(itemdataElement, "产地");
            // Only 质量等级 goes through the overload with an explicit "" fallback; the other string
            // fields use the two-argument reader.
            string str质量档次 = API.Utility.ImportElement(itemdataElement, "质量等级", "");

            // Same unit lookup as the other _One methods; an unregistered unit throws here before
            // anything is queued.
            int typeID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("评标材料表");
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int评标材料表临时ID);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int评标材料表临时ID);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            // Ord is the position passed in by the loop, while UIIndex and ID come from the
            // table's running counter, so the two sequences differ once more than one unit is
            // imported.
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            // ParentNodeID 0 keeps every row of 评标材料表 at the top level.
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

            nameValue["关联材料代码"] = DataBase.Utility.GetSQLStringForNullable(str材料代码);
            nameValue["招标编码"] = DataBase.Utility.GetSQLStringForNullable(str材料代码);
            nameValue["材料名称"] = DataBase.Utility.GetSQLStringForNullable(str材料名称);
            nameValue["规格型号"] = DataBase.Utility.GetSQLStringForNullable(str规格型号);
            // 单价 goes to 材料单价, while 合价 goes to Price.
            nameValue["材料单价"] = DataBase.Utility.GetSQLStringForNullable(dbl单价);
            nameValue["单位"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
            nameValue["数量"] = DataBase.Utility.GetSQLStringForNullable(dbl数量);
            nameValue["Price"] = DataBase.Utility.GetSQLStringForNullable(dbl合价);
            nameValue["厂家"] = DataBase.Utility.GetSQLStringForNullable(str厂家);
            nameValue["Brand"] = DataBase.Utility.GetSQLStringForNullable(str品牌);
            nameValue["产地"] = DataBase.Utility.GetSQLStringForNullable(str产地);
            nameValue["质量档次"] = DataBase.Utility.GetSQLStringForNullable(str质量档次);
            nameValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);
            
            string sql = DataBase.Utility.GetInsertSql("评标材料表", nameValue);
            m_listSqlite.Add(sql);

            // Only the ID counter advances here; ordering is not tracked in a field for this
            // table.
            m_int评标材料表临时ID++;
        }
        #endregion

        #region 评审材料汇总

        /// <summary>
        /// 导入评审材料汇总
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_评审材料汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_评审材料汇总_One(elementDWGC, xElt, i + 1);
            }
        }

        /// <summary>
        /// 导入评审材料汇总——单条数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_Item_评审材料汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // The tags differ from 评标材料表 (代码, 名称, 规格, 单位), and the 市场价 value is what fills 材料单价.
            string str材料代码 = API.Utility.ImportElement(itemdataElement, "代码");
            string str材料名称 = API.Utility.ImportElement(itemdataElement, "名称");
            string str规格型号 = API.Utility.ImportElement(itemdataElement, "规格");
            string str计量单位 = API.Utility.ImportElement(itemdataElement, "单位");
            double? dbl单价 = API.Utility.ImportElement_Double(itemdataElement, "市场价");
            double? dbl合价 = API.Utility.ImportElement_Double(itemdataElement, "合价");
            string str备注 = API.Utility.ImportElement(itemdataElement, "备注");

            int typeID = m_dic单位工程对应新ID字典[elementDWGC];

            // Same row layout as 评标材料表 but with fewer columns, written to 需评审的材料及设备汇总 with its own
            // ID counter.
            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审的材料及设备汇总");
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int需评审的材料及设备汇总临时ID);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int需评审的材料及设备汇总临时ID);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

            nameValue["关联材料代码"] = DataBase.Utility.GetSQLStringForNullable(str材料代码);
            // The material code again fills both 关联材料代码 and 招标编码.
            nameValue["招标编码"] = DataBase.Utility.GetSQLStringForNullable(str材料代码);
            nameValue["材料名称"] = DataBase.Utility.GetSQLStringForNullable(str材料名称);
            nameValue["规格型号"] = DataBase.Utility.GetSQLStringForNullable(str规格型号);
            nameValue["材料单价"] = DataBase.Utility.GetSQLStringForNullable(dbl单价);
            nameValue["单位"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
            nameValue["Price"] = DataBase.Utility.GetSQLStringForNullable(dbl合价);
            nameValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

            string sql = DataBase.Utility.GetInsertSql("需评审的材料及设备汇总", nameValue);
            m_listSqlite.Add(sql);

            m_int需评审的材料及设备汇总临时ID++;
        }

        #endregion

        #region 主要清单汇总

        /// <summary>
        /// 导入主要清单汇总
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_主要清单汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_主要清单汇总_One(elementDWGC, xElt, i + 1);
            }
        }

        /// <summary>
        /// 导入主要清单汇总——单条数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_Item_主要清单汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Builds, for every row, a list that pairs a database column with an XML tag and a
            // value type; most pairs use the same name on both sides.
            List<DBFieldToXmlField> dbFieldToXmlFieldList = new List<DBFieldToXmlField>();
            DBFieldToXmlField DBFieldToXmlField = new DBFieldToXmlField("项目编码", "项目编码", 数据类型.String);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            DBFieldToXmlField = new DBFieldToXmlField("项目名称", "项目名称", 数据类型.String);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            DBFieldToXmlField = new DBFieldToXmlField("单位", "单位", 数据类型.String);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            DBFieldToXmlField = new DBFieldToXmlField("综合单价", "综合单价", 数据类型.Double);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            DBFieldToXmlField = new DBFieldToXmlField("工程量", "工程量", 数据类型.Double);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            // Here the names differ: the 综合合价 tag fills Price, 其中暂估价 fills ZGJ, and 备注 fills
            // Remark.
            DBFieldToXmlField = new DBFieldToXmlField("Price", "综合合价", 数据类型.Double);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            DBFieldToXmlField = new DBFieldToXmlField("ZGJ", "其中暂估价", 数据类型.Double);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);
            DBFieldToXmlField = new DBFieldToXmlField("Remark", "备注", 数据类型.String);
            dbFieldToXmlFieldList.Add(DBFieldToXmlField);

            int typeID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("主要清单汇总");
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int主要清单汇总临时ID);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int主要清单汇总临时ID);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);




            // The element, the row dictionary and the mapping list are handed to Set待写入字典 only
            // after the fixed ID, Ord and parent columns are set.
            Utility.Set待写入字典(itemdataElement, nameValue, dbFieldToXmlFieldList);


            string sql = DataBase.Utility.GetInsertSql("主要清单汇总", nameValue);
            m_listSqlite.Add(sql);

            // One ID per row; Ord comes from the loop position.
            m_int主要清单汇总临时ID++;
        }

        #endregion

        #region 发包人供应材料

        /// <summary>
        /// 导入单位工程甲供材料和暂估材料汇总表
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Walks every child node, and the loop position is passed on as nXH.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, xElt, i + 1);
            }
        }

        /// <summary>
        /// 导入单位工程甲供材料和暂估材料汇总表——单条数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string str材料代码 = API.Utility.ImportElement(itemdataElement, "材料号");
            string str材料名称 = API.Utility.ImportElement(itemdataElement, "名称");
            string str规格型号 = API.Utility.ImportElement(itemdataElement, "规格型号");
            string str计量单位 = API.Utility.ImportElement(itemdataElement, "单位");
            double? dbl单价 = API.Utility.ImportElement_Double(itemdataElement, "单价");
            double? dbl合价 = API.Utility.ImportElement_Double(itemdataElement, "合价");
            string str备注 = API.Utility.ImportElement(itemdataElement, "备注");
            // The quantity comes from the 甲供数量 tag rather than 数量.
            double? dbl数量 = API.Utility.ImportElement_Double(itemdataElement, "甲供数量");
            string str品牌 = API.Utility.ImportElement(itemdataElement, "品牌");
            string str产地 = API.Utility.ImportElement(itemdataElement, "产地");
            string str交货方式 = API.Utility.ImportElement(itemdataElement, "交货方式");
            string str送达地点 = API.Utility.ImportElement(itemdataElement, "送达地点");
            string str质量档次 = API.Utility.ImportElement(itemdataElement, "质量等级", "");
            int typeID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            // Ord takes the running ID counter rather than nXH, so it keeps counting across units:
            // with the counter at 12 the row gets ID 12 and Ord 12.
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);


            nameValue["MATCODE"] = DataBase.Utility.GetSQLStringForNullable(str材料代码);
            nameValue["MATNAME"] = DataBase.Utility.GetSQLStringForNullable(str材料名称);
            nameValue["TYPESPECS"] = DataBase.Utility.GetSQLStringForNullable(str规格型号);
            nameValue["UNIT"] = DataBase.Utility.GetSQLStringForNullable(str计量单位);
            nameValue["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(dbl单价);
            nameValue["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(dbl数量);
            nameValue["Price"] = DataBase.Utility.GetSQLStringForNullable(dbl合价);
            // The 品牌 value is written to the Plant column.
            nameValue["Plant"] = DataBase.Utility.GetSQLStringForNullable(str品牌);
            nameValue["PLACE"] = DataBase.Utility.GetSQLStringForNullable(str产地);
            nameValue["JHFS"] = DataBase.Utility.GetSQLStringForNullable(str交货方式);
            nameValue["SDDD"] = DataBase.Utility.GetSQLStringForNullable(str送达地点);
            nameValue["ZLDJ"] = DataBase.Utility.GetSQLStringForNullable(str质量档次);
            // GYSJ is always written from a literal, not from the XML.
            nameValue["GYSJ"] = DataBase.Utility.GetSQLStringForNullable("");
            nameValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(str备注);

            string sql = DataBase.Utility.GetInsertSql("Item_JGCL", nameValue);
            m_listSqlite.Add(sql);

            m_int发包人供应材料临时ID++;
        }
        #endregion

        #region 人材机汇总表

        /// <summary>
        /// 导入单位工程人材机汇总表
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Resets m_XH so that Ord on RCJHZ rows restarts at 1 for each unit.
            m_XH = 1;
            // The first pass writes every 人材机 row and records its new ID; Ord counts only these
            // elements, so children [人材机, other, 人材机] give Ord 1 and 2.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                if (xElt.Name == "人材机")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, xElt, i + 1);
                }
            }

            // The second pass runs only after every row has an ID, so a 配比 entry can point at a
            // detail material that appears later in the same unit.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                if (xElt.Name == "人材机")
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, xElt);
                }
            }
        }

        /// <summary>
        /// 导入单位工程人材机汇总表——单条数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="resourceElement"></param>
        /// <param name="nXH"></param>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string strMATCODE = API.Utility.ImportElement(resourceElement, "代码");
            string strMATNAME = API.Utility.ImportElement(resourceElement, "名称");
            string strUnit = API.Utility.ImportElement(resourceElement, "单位");
            string strTYPESPECS = API.Utility.ImportElement(resourceElement, "规格");
            double? dblNumber = API.Utility.ImportElement_Double(resourceElement, "数量");
            string strStandardCode = API.Utility.ImportElement(resourceElement, "原始代码", "");
            // 定额价 and 定额价调整 use the overload with a 0.0 fallback and are plain doubles, unlike the
            // nullable quantity and market price.
            double dbl定额单价 = API.Utility.ImportElement(resourceElement, "定额价", 0.0);
            double dbl定额单价调整 = API.Utility.ImportElement(resourceElement, "定额价调整", 0.0);

            int? nPBLB = API.Utility.ImportElementInt(resourceElement, "配比类别");
            int? nSCLB = API.Utility.ImportElementInt(resourceElement, "主要材料类别");
            double? dblConversionCoefficient = API.Utility.ImportElement_Double(resourceElement, "主要材料单位系数");

            // 材料耗用类型
            int intConsumeType = API.Utility.ImportElement(resourceElement, "材料耗用类型", 1);

            double? dblMARKETPRICE = API.Utility.ImportElement_Double(resourceElement, "市场价");
            // Total price is the quantity times the market price, rounded to 2 places: 2.5 ×
            // 13.337 = 33.3425 gives 33.34. With either value missing the lifted product is null
            // and that null is what is passed to DoubleRound.
            double? dblPrice = API.Utility.DoubleRound(dblNumber * dblMARKETPRICE, 2);

            bool boolisZGJ = API.Utility.ImportElement(resourceElement, "暂估材料标志", false);
            // The 不计税设备标志 flag is held in is不计利润 and written to the 不计税设备标志 column.
            bool is不计利润 = API.Utility.ImportElement(resourceElement, "不计税设备标志", false);
            bool is单价不从明细汇总 = API.Utility.ImportElement(resourceElement, "单价不从明细汇总标志", false);

            string 甲供方式 = API.Utility.ImportElement(resourceElement, "交货方式", "");
            string 送达地点 = API.Utility.ImportElement(resourceElement, "送达地点", "");

            string str品种 = API.Utility.ImportElement(resourceElement, "品牌", "");
            string str质量档次 = API.Utility.ImportElement(resourceElement, "质量等级", "");
            string strRemark = API.Utility.ImportElement(resourceElement, "备注");


            // 费用类别 falls back to 设备费, and 施工机具设备费 is folded into 设备费, so the CATEGORY column never
            // holds 施工机具设备费.
            int? nCategory = API.Utility.ImportElement(resourceElement, "费用类别", (int)QuantityItemType.设备费);
            if (nCategory == (int)QuantityItemType.施工机具设备费) nCategory = (int)QuantityItemType.设备费;


            // The cast to the enum and the cast back to int for the CATEGORY column leave the
            // number unchanged.
            QuantityItemType QTCategory = (QuantityItemType)nCategory;

            int typeID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");


            // Maps this XML element to its new ID; the 配比 pass uses it as the parent's RCJID.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;

            // The per-unit map from material code to new ID is created the first time a unit is
            // seen.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, int>();
            }
            // A repeated code in the same unit overwrites the earlier entry, so 配比 lookups resolve
            // to the last row with that code.
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][strMATCODE] = m_int人材机汇总表临时IID;
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

            nameValue["MATCODE"] = DataBase.Utility.GetSQLStringForNullable(strMATCODE);
            nameValue["MATNAME"] = DataBase.Utility.GetSQLStringForNullable(strMATNAME);
            nameValue["TYPESPECS"] = DataBase.Utility.GetSQLStringForNullable(strTYPESPECS);

            nameValue["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            nameValue["PBLB"] = DataBase.Utility.GetSQLStringForNullable(nPBLB);
            nameValue["SCLB"] = DataBase.Utility.GetSQLStringForNullable(nSCLB);
            nameValue["定额单价"] = DataBase.Utility.GetSQLStringForNullable(dbl定额单价);
            nameValue["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(dblMARKETPRICE);
            nameValue["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(dblNumber);
            nameValue["PRICE"] = DataBase.Utility.GetSQLStringForNullable(dblPrice);


            // 供应方式 falls back to 1 and is stored one lower: XML 1 becomes Provider 0, and 2
            // becomes 1.
            int nProvider = API.Utility.ImportElement(resourceElement, "供应方式", 1) - 1;
            nameValue["StandardCode"] = DataBase.Utility.GetSQLStringForNullable(strStandardCode);
            nameValue["Provider"] = DataBase.Utility.GetSQLStringForNullable(nProvider);
            nameValue["CATEGORY"] = DataBase.Utility.GetSQLStringForNullable((int)QTCategory);

            nameValue["isZGJ"] = DataBase.Utility.GetSQLStringForNullable(boolisZGJ);
            nameValue["不计税设备标志"] = DataBase.Utility.GetSQLStringForNullable(is不计利润);
            nameValue["单价不由明细计算标志"] = DataBase.Utility.GetSQLStringForNullable(is单价不从明细汇总);
            nameValue["定额价调整"] = DataBase.Utility.GetSQLStringForNullable(dbl定额单价调整);
            nameValue["主要材料单位系数"] = DataBase.Utility.GetSQLStringForNullable(dblConversionCoefficient);
            nameValue["材料耗用类型"] = DataBase.Utility.GetSQLStringForNullable(intConsumeType);
            nameValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemark);
            nameValue["JHFS"] = DataBase.Utility.GetSQLStringForNullable(甲供方式);
            nameValue["SDDD"] = DataBase.Utility.GetSQLStringForNullable(送达地点);
            nameValue["品种"] = DataBase.Utility.GetSQLStringForNullable(str品种);
            nameValue["质量档次"] = DataBase.Utility.GetSQLStringForNullable(str质量档次);

            string sql = DataBase.Utility.GetInsertSql("RCJHZ", nameValue);
            m_listSqlite.Add(sql);




            // The ID counter continues across units, while m_XH is reset per unit at the start of
            // the loop method.
            m_int人材机汇总表临时IID++;
            m_XH++;
        }

        /// <summary>
        /// 导入单位工程人材机汇总表——人材机配比
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // 人材机 elements that got no ID in the first pass produce no 配比 rows; otherwise the
            // recorded ID is the composite's parent ID.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;
            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement xElt = qdrootElement.ChildNodes[i] as XmlElement;
                // Only children tagged 人材机配比 are imported; the position i + 1 is passed as nXH.
                if (xElt.Name == "人材机配比")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, xElt, i + 1);
                }
            }
        }

        /// <summary>
        /// 导入单位工程人材机汇总表——单条数据——人材机配比
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="nodeParentID"></param>
        /// <param name="resourceElement"></param>
        /// <param name="nXH"></param>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? dblNumber = API.Utility.ImportElement_Double(resourceElement, "数量");
            // 明细材料代码 falls back to "", and it names the detail material within the same unit.
            string strMATCODE = API.Utility.ImportElement(resourceElement, "明细材料代码", "");

            // A 配比 row is dropped silently when its unit has no code map or when its detail code
            // matched no RCJHZ row in that unit.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;
            Dictionary<string, int> dicRCJHZId = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dicRCJHZId.ContainsKey(strMATCODE)) return;

            int typeID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> nameValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
            // UIIndex, Ord and ID all take the same RCJHZ_PB counter value.
            nameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            nameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            nameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);

            // RCJID links to the composite's RCJHZ row and ResourceID links to the detail's RCJHZ
            // row, and 数量 becomes Usage.
            nameValue["RCJID"] = DataBase.Utility.GetSQLStringForNullable(nodeParentID);
            nameValue["ResourceID"] = DataBase.Utility.GetSQLStringForNullable(dicRCJHZId[strMATCODE]);
            nameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(typeID);
            nameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
            nameValue["Usage"] = DataBase.Utility.GetSQLStringForNullable(dblNumber);


            string sql = DataBase.Utility.GetInsertSql("RCJHZ_PB", nameValue);
            m_listSqlite.Add(sql);

            // Advances only after the insert is queued, so the rows that were dropped above use no
            // ID.
            m_int人材机汇总配材料消耗表临时IID++;
        }
        #endregion
    }
}
