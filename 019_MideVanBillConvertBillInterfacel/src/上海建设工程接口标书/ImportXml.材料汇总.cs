/*
 * Converts the child elements of a unit project's XML nodes into SQLite INSERT statements and
 * appends them to m_listSqlite. The target tables are input tax, bid-evaluation materials,
 * materials for review, main bill items, client-supplied materials, the resource summary and its
 * mix-ratio rows. Each row builder reads values through Utility and fills a column dictionary from
 * GetNotNullColWithDefaulValue. It takes the unit's new ID from m_dic单位工程对应新ID字典 and draws its row
 * ID from a counter field that keeps running across calls and units. The resource summary is
 * imported in two passes: the first records new IDs per element and per material code, and the
 * second, for mix-ratio rows, depends on those records.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using MideVan.BillConvert.BillInterfacelToSqlite.ImportHelper;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Writes one input-tax row under the caller-supplied parent ID. Ord comes from m_XH, the
        /// same counter the resource summary uses and resets, not from a position argument.
        /// </summary>
        private void ImportProjectData_Item_进项税汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int int父项ID)
        {
            string  str序号    = Utility.ImportElement(itemdataElement, "序号");
            string  str行代号  = Utility.ImportElement(itemdataElement, "行代号");
            string  str项目名称 = Utility.ImportElement(itemdataElement, "项目名称");
            string  str计算基础 = Utility.ImportElement(itemdataElement, "计算基础表达式");
            string  str费率说明 = Utility.ImportElement(itemdataElement, "计算基础说明");
            double? dou系数    = Utility.ImportElement_Double(itemdataElement, "系数");
            double? dou合价    = Utility.ImportElement_Double(itemdataElement, "合价");
            string  str备注    = Utility.ImportElement(itemdataElement, "备注");
            int?    int类别    = Utility.ImportElementInt(itemdataElement, "费用类别");


            // The dictionary indexer throws KeyNotFoundException unless the unit element was
            // registered with a new ID before this call; every row method here relies on that.
            int    int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];
            // The table's column dictionary is fetched first and then overwritten column by
            // column, so columns not assigned below keep whatever the database helper supplied.
            var    dic           = m_sqliteDatabase.GetNotNullColWithDefaulValue("增值税进项税额表");
            // UIIndex and ID take the same counter value, so a row's UIIndex always equals its ID.
            dic["UIIndex"]       = Utility.GetSQLStringForNullable(m_int进项税汇临时ID);
            dic["ID"]            = Utility.GetSQLStringForNullable(m_int进项税汇临时ID);
            dic["Unit_ID"]       = Utility.GetSQLStringForNullable(int单位工程新ID);
            dic["Ord"]           = Utility.GetSQLStringForNullable(m_XH);
            dic["ParentNodeID"]  = Utility.GetSQLStringForNullable(int父项ID);

            dic["MatCode"]       = Utility.GetSQLStringForNullable(str行代号);
            dic["MatName"]       = Utility.GetSQLStringForNullable(str项目名称);
            dic["Percent"]       = Utility.GetSQLStringForNullable(dou系数);
            dic["Price"]         = Utility.GetSQLStringForNullable(dou合价);
            dic["Remark"]        = Utility.GetSQLStringForNullable(str备注);

            dic["LevelXH"]        = Utility.GetSQLStringForNullable(str序号);

            // The text read from 计算基础说明 is stored in JSJC_SM.
            dic["JSJC_SM"]       = Utility.GetSQLStringForNullable(str费率说明);

            dic["FeeType"]       = Utility.GetSQLStringForNullable(int类别);

            var sql = Utility.GetInsertSql("增值税进项税额表", dic);
            m_listSqlite.Add(sql);

            // Both counters advance only after the statement is queued, so the next row gets the
            // next ID and Ord. For example, IDs 7 and 8 go to two consecutive rows.
            m_int进项税汇临时ID++;
            m_XH++;
        }
        /// <summary>
        /// Passes each child's 1-based position as its order number, so the third child gets Ord 3.
        /// </summary>
        private void ImportProjectData_Item_评标材料表(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_评标材料表_One(elementDWGC, itemdataElement, i + 1);
            }
        }
        /// <summary>
        /// Builds one flat bid-evaluation material row: ParentNodeID is always 0 and Ord is the
        /// position from the caller.
        /// </summary>
        private void ImportProjectData_Item_评标材料表_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string  str分部工料机主键   = Utility.ImportElement(itemdataElement, "关联材料号");
            string  str材料名称      = Utility.ImportElement(itemdataElement, "材料名称");
            string  str规格        = Utility.ImportElement(itemdataElement, "规格型号");
            string  str单位        = Utility.ImportElement(itemdataElement, "计量单位");
            double? dou单价       = Utility.ImportElement_Double(itemdataElement, "单价");
            double? dou合价       = Utility.ImportElement_Double(itemdataElement, "合价");
            string  str备注        = Utility.ImportElement(itemdataElement, "备注");
            double? dou数量合计     = Utility.ImportElement_Double(itemdataElement, "数量");

            string str品牌 = Utility.ImportElement(itemdataElement, "品牌");
            string str厂家 = Utility.ImportElement(itemdataElement, "厂家");
            string str产地 = Utility.ImportElement(itemdataElement, "产地");
            // The empty-string third argument is the default handed to Utility for a missing
            // quality grade.
            string str等级 = Utility.ImportElement(itemdataElement, "质量等级", "");

            int int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];
            var dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("评标材料表");

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int评标材料表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int评标材料表临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程新ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(nXH);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            // The same 关联材料号 value fills both the related-material code column and the bid code
            // column.
            dic["关联材料代码"] = Utility.GetSQLStringForNullable(str分部工料机主键);
            dic["招标编码"] = Utility.GetSQLStringForNullable(str分部工料机主键);   //【单价文件应用】打开本接口生成的标准xml时，显示这个明确的材料号，而不是系统的自动编号
            dic["材料名称"] = Utility.GetSQLStringForNullable(str材料名称);
            dic["规格型号"] = Utility.GetSQLStringForNullable(str规格);
            dic["材料单价"] = Utility.GetSQLStringForNullable(dou单价);
            dic["单位"] = Utility.GetSQLStringForNullable(str单位);
            dic["数量"] = Utility.GetSQLStringForNullable(dou数量合计);
            dic["Price"] = Utility.GetSQLStringForNullable(dou合价);
            dic["厂家"] = Utility.GetSQLStringForNullable(str厂家);
            dic["Brand"] = Utility.GetSQLStringForNullable(str品牌);
            dic["产地"] = Utility.GetSQLStringForNullable(str产地);
            dic["质量档次"] = Utility.GetSQLStringForNullable(str等级);     //质量等级, 

            dic["Remark"] = Utility.GetSQLStringForNullable(str备注);

            var sql = Utility.GetInsertSql("评标材料表", dic);
            m_listSqlite.Add(sql);

            // Only the ID counter advances here; the order number came from the caller.
            m_int评标材料表临时ID++;
        }

        /// <summary>
        /// Walks the children in order and passes each one's 1-based position, which the row method
        /// does not use for Ord.
        /// </summary>
        private void ImportProjectData_Item_评审材料汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_评审材料汇总_One(elementDWGC, itemdataElement, i + 1);
            }
        }
        /// <summary>
        /// Creates one row in 需评审的材料及设备汇总 with ParentNodeID 0. The bid code and the related
        /// material code are read from separate XML elements, unlike the bid-evaluation table,
        /// where one value fills both.
        /// </summary>
        private void ImportProjectData_Item_评审材料汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // The value becomes Ord and may be null.
            int? int行号    = Utility.ImportElementInt(itemdataElement, "序号");
            string str材料编码           = Utility.ImportElement(itemdataElement, "招标编码");          //材料号取自招标编码，【单价文件应用】打开本接口生成的标准xml时，评标材料表显示的即是它
            string str分部工料机主键     = Utility.ImportElement(itemdataElement, "关联材料代码");
            string str材料名称           = Utility.ImportElement(itemdataElement, "材料名称");
            string str规格               = Utility.ImportElement(itemdataElement, "规格型号");
            string str单位               = Utility.ImportElement(itemdataElement, "单位");
            double? dou单价              = Utility.ImportElement_Double(itemdataElement, "材料单价");

            string str备注               = Utility.ImportElement(itemdataElement, "备注");
            string str产地               = Utility.ImportElement(itemdataElement, "产地");
            string str厂家               = Utility.ImportElement(itemdataElement, "厂家");
            string str品种               = Utility.ImportElement(itemdataElement, "品种");
            string str等级               = Utility.ImportElement(itemdataElement, "质量档次", "");

            int int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];
            var dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审的材料及设备汇总");

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int需评审的材料及设备汇总临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int需评审的材料及设备汇总临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程新ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(int行号);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic["招标编码"] = Utility.GetSQLStringForNullable(str材料编码);
            dic["关联材料代码"] = Utility.GetSQLStringForNullable(str分部工料机主键);
            dic["材料名称"] = Utility.GetSQLStringForNullable(str材料名称);
            dic["规格型号"] = Utility.GetSQLStringForNullable(str规格);
            dic["材料单价"] = Utility.GetSQLStringForNullable(dou单价);
            dic["单位"] = Utility.GetSQLStringForNullable(str单位);
            dic["厂家"] = Utility.GetSQLStringForNullable(str厂家);
            dic["产地"] = Utility.GetSQLStringForNullable(str产地);
            dic["质量档次"] = Utility.GetSQLStringForNullable(str等级);
            dic["品种"] = Utility.GetSQLStringForNullable(str品种);
            dic["Remark"] = Utility.GetSQLStringForNullable(str备注);

            var sql = Utility.GetInsertSql("需评审的材料及设备汇总", dic);
            m_listSqlite.Add(sql);

            // Advances the review-summary ID counter so the next row, in this unit or a later one,
            // gets a new ID.
            m_int需评审的材料及设备汇总临时ID++;
        }

        /// <summary>
        /// Imports the main bill summary children, one row per child, ordered by position starting
        /// at 1.
        /// </summary>
        private void ImportProjectData_Item_主要清单汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_Item_主要清单汇总_One(elementDWGC, itemdataElement, i + 1);
            }
        }
        /// <summary>
        /// Fills the row through a field map rather than one assignment per column, then writes it
        /// with the same ID, unit and order columns as the other tables.
        /// </summary>
        private void ImportProjectData_Item_主要清单汇总_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // The map is rebuilt on every call. Each entry pairs a database column, an XML element
            // name and a value type; for example, column Price is read from 综合合价 as a double, and
            // ZGJ from 其中暂估价.
            List<DBFieldToXmlField> lisField = new List<DBFieldToXmlField>();
            var field = new DBFieldToXmlField("项目编码", "项目编码", 数据类型.String);
            lisField.Add(field);

            field = new DBFieldToXmlField("项目名称", "项目名称", 数据类型.String);
            lisField.Add(field);
            field = new DBFieldToXmlField("单位", "单位", 数据类型.String);
            lisField.Add(field);
            field = new DBFieldToXmlField("综合单价", "综合单价", 数据类型.Double);
            lisField.Add(field);
            field = new DBFieldToXmlField("工程量", "工程量", 数据类型.Double);
            lisField.Add(field);
            field = new DBFieldToXmlField("Price", "综合合价", 数据类型.Double);
            lisField.Add(field);
            field = new DBFieldToXmlField("ZGJ", "其中暂估价", 数据类型.Double);
            lisField.Add(field);
            field = new DBFieldToXmlField("Remark", "备注", 数据类型.String);
            lisField.Add(field);

            int int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];
            var dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("主要清单汇总");

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int主要清单汇总临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int主要清单汇总临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程新ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(nXH);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            // Applies the map after the ID columns are set, copying each mapped XML element into
            // its column in the type the entry names.
            Utility.Set待写入字典(itemdataElement, dic, lisField);

            var sql = Utility.GetInsertSql("主要清单汇总", dic);
            m_listSqlite.Add(sql);

            m_int主要清单汇总临时ID++;
        }

        /// <summary>
        /// Imports client-supplied material children; the position argument is passed through, but
        /// the row method orders rows by its ID counter instead.
        /// </summary>
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, i + 1);
            }
        }
        /// <summary>
        /// The material code comes from 招标编码 and goes to MATCODE, while 关联材料代码 goes to QuoMatCode.
        /// The delivery place is read from 送达地点 into SDDD.
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string  str分部工料机主键     = Utility.ImportElement(itemdataElement, "招标编码");
            string  str分部分项计价定额主键 = Utility.ImportElement(itemdataElement, "关联材料代码");
            string  str材料名称      = Utility.ImportElement(itemdataElement, "材料名称");
            string  str规格        = Utility.ImportElement(itemdataElement, "规格型号");
            string  str单位        = Utility.ImportElement(itemdataElement, "单位");
            double? dou单价       = Utility.ImportElement_Double(itemdataElement, "单价");
            string  str备注        = Utility.ImportElement(itemdataElement, "备注");
            double? dou数量合计     = Utility.ImportElement_Double(itemdataElement, "数量");
            string  str交货方式   = Utility.ImportElement(itemdataElement, "交货方式");
            string  str交货地点   = Utility.ImportElement(itemdataElement, "送达地点");

            int int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];

            var dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程新ID);
            // Ord reuses the ID counter, so order here follows import sequence across all units
            // rather than restarting per unit.
            dic["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["MATCODE"] = Utility.GetSQLStringForNullable(str分部工料机主键);
            dic["MATNAME"] = Utility.GetSQLStringForNullable(str材料名称);
            dic["TYPESPECS"] = Utility.GetSQLStringForNullable(str规格);
            dic["UNIT"] = Utility.GetSQLStringForNullable(str单位);
            dic["UNITPRICE"] = Utility.GetSQLStringForNullable(dou单价);
            dic["NUMBER"] = Utility.GetSQLStringForNullable(dou数量合计);
            dic["JHFS"] = Utility.GetSQLStringForNullable(str交货方式);
            dic["SDDD"] = Utility.GetSQLStringForNullable(str交货地点);
            dic["Remark"] = Utility.GetSQLStringForNullable(str备注);
            dic["QuoMatCode"] = Utility.GetSQLStringForNullable(str分部分项计价定额主键);

            var sql = Utility.GetInsertSql("Item_JGCL", dic);
            m_listSqlite.Add(sql);

            m_int发包人供应材料临时ID++;
        }

        /// <summary>
        /// Resets m_XH to 1 so the resource rows of each unit are numbered from 1; the input-tax
        /// method also advances this field. Only children named 工料机明细 are handled.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int i = 0;
            m_XH = 1;
            for (i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "工料机明细")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, itemdataElement, i + 1);
                }
            }
            // The second pass runs only after every resource row of the unit is recorded. A
            // mix-ratio component that appears later in the list than its parent can therefore
            // still be found by code; in a single pass it would be skipped.
            for (i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "工料机明细")
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemdataElement);
                }
            }
        }
        /// <summary>
        /// Builds one resource summary row and records its new ID for the mix-ratio pass. Values
        /// with typed defaults come back as those types: supply mode defaults to 1, flags to false,
        /// and the quota price to 0.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string  str分部工料机主键     = Utility.ImportElement(resourceElement, "代码");
            string  str材料名称      = Utility.ImportElement(resourceElement, "材料名称");
            string  str单位        = Utility.ImportElement(resourceElement, "单位");
            string  str规格        = Utility.ImportElement(resourceElement, "规格型号");
            double? dou工程量       = Utility.ImportElement_Double(resourceElement, "数量");
            string  str分类          = Utility.ImportElement(resourceElement, "材料指标分类", "");
            double? double单位系数   = Utility.ImportElement_Double(resourceElement, "单位系数");
            int int供应方式 = Utility.ImportElement(resourceElement, "供应方式", 1);
            // Shifts the supply mode down by one before storing it as Provider: XML 1 becomes 0, 2
            // becomes 1, and a missing value becomes 0.
            int int供应方式1 = int供应方式 - 1;
            bool is主要材料   = Utility.ImportElement(resourceElement, "主要材料标志", false);
            bool is暂估       = Utility.ImportElement(resourceElement, "材料暂估标志", false);
            bool is不计算税设备 = Utility.ImportElement(resourceElement, "不计税设备标志", false);
            var is单价不由明细计算标志 = Utility.ImportElement(resourceElement, "单价不由明细计算标志", false);

            string str原始代码 = Utility.ImportElement(resourceElement, "原始代码", "");
            double dou定额单价 = Utility.ImportElement(resourceElement, "定额单价", 0d);

            double? dou单价        = Utility.ImportElement_Double(resourceElement, "材料单价");
            // The total is quantity times unit price rounded to 2 places, for example 1.5 × 2.333
            // = 3.4995, giving 3.50. If either value is null, the lifted multiplication yields
            // null and PRICE is written as null.
            double? dou合价        = Utility.DoubleRound(dou工程量 * dou单价, 2);
            string str价格来源    = Utility.ImportElement(resourceElement, "价格来源", "");
            string str产地        = Utility.ImportElement(resourceElement, "产地", "");
            string str厂家        = Utility.ImportElement(resourceElement, "厂家", "");
            string str质量档次    = Utility.ImportElement(resourceElement, "质量档次", "");
            string str品种        = Utility.ImportElement(resourceElement, "品种", "");
            string str备注        = Utility.ImportElement(resourceElement, "备注");

            // The category defaults to 6. Values 4 and 5 are swapped before the cast to
            // QuantityItemType, and all other values pass unchanged: 4 is stored as 5, 5 as 4, and
            // 3 stays 3.
            int format = Utility.ImportElement(resourceElement, "计算类别", 6);
            if (format == 4) format = 5;
            else if (format == 5) format = 4;

            QuantityItemType int类别 = (QuantityItemType)format;

            int int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];
            var dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");

            // Keyed by the XmlElement itself, this entry lets the second pass find this row's new
            // ID when it revisits the same element.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            // Creates the unit's code-to-ID map on its first resource row. If two rows in a unit
            // share a code, the later one overwrites the entry, and mix-ratio rows then resolve to
            // the later row.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][str分部工料机主键] = m_int人材机汇总表临时IID;
            dic["UIIndex"]      = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            // Ord comes from m_XH, which restarts per unit, while ID keeps counting across units.
            dic["Ord"]          = Utility.GetSQLStringForNullable(m_XH);
            dic["ID"]           = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dic["Unit_ID"]      = Utility.GetSQLStringForNullable(int单位工程新ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic["MATCODE"]      = Utility.GetSQLStringForNullable(str分部工料机主键);
            dic["MATNAME"]      = Utility.GetSQLStringForNullable(str材料名称);
            dic["TYPESPECS"]    = Utility.GetSQLStringForNullable(str规格);
            dic["Unit"]         = Utility.GetSQLStringForNullable(str单位);
            dic["材料指标分类"]   = Utility.GetSQLStringForNullable(str分类);
            dic["单位系数"]       = Utility.GetSQLStringForNullable(double单位系数);
            dic["isZYCL"]       = Utility.GetSQLStringForNullable(is主要材料);
            dic["定额单价"]       = Utility.GetSQLStringForNullable(dou定额单价);
            dic["UNITPRICE"]    = Utility.GetSQLStringForNullable(dou单价);
            dic["NUMBER"]       = Utility.GetSQLStringForNullable(dou工程量);
            dic["PRICE"]        = Utility.GetSQLStringForNullable(dou合价);
            dic["StandardCode"] = Utility.GetSQLStringForNullable(str原始代码);
            dic["Provider"]     = Utility.GetSQLStringForNullable(int供应方式1);

            dic["CATEGORY"]     = Utility.GetSQLStringForNullable((int)int类别);

            dic["isZGJ"]        = Utility.GetSQLStringForNullable(is暂估);
            dic["不计税设备标志"]   = Utility.GetSQLStringForNullable(is不计算税设备);
            dic["单价不由明细计算标志"]   = Utility.GetSQLStringForNullable(is单价不由明细计算标志);
            dic["Remark"]       = Utility.GetSQLStringForNullable(str备注);
            dic["价格来源"]       = Utility.GetSQLStringForNullable(str价格来源);
            dic["ProducingArea"] = Utility.GetSQLStringForNullable(str产地);
            dic["Supplier"]     = Utility.GetSQLStringForNullable(str厂家);
            dic["品种"]         = Utility.GetSQLStringForNullable(str品种);
            dic["质量档次"]       = Utility.GetSQLStringForNullable(str质量档次);

            var sql = Utility.GetInsertSql("RCJHZ", dic);
            m_listSqlite.Add(sql);

            // Both counters advance together, so within one unit Ord runs 1, 2, 3 while the IDs
            // continue from the previous unit.
            m_int人材机汇总表临时IID++;
            m_XH++;
        }
        /// <summary>
        /// Takes a resource element from the first pass and writes its mix-ratio children. An
        /// element with no recorded ID is skipped.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            int int人材机汇总新ID = m_dic人材机汇总表新ID[qdrootElement];
            // Every child named 配合比材料明细 becomes a mix row whose parent is the resource row found
            // above.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "配合比材料明细")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, int人材机汇总新ID, itemdataElement, i + 1);
                }
            }
        }
        /// <summary>
        /// Writes one mix-ratio row linking a parent resource (RCJID) to a component resource
        /// (ResourceID) with its consumption as Usage. The component is found by its 关联材料代码 in the
        /// same unit's code map.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? dou工程量       = Utility.ImportElement_Double(resourceElement, "消耗量");
            string  str父分部工料机主键 = Utility.ImportElement(resourceElement, "关联材料代码", "");
            bool    isNotPrice     = Utility.ImportElement(resourceElement, "不计价", false);

            // A unit with no recorded resource rows has no map, so no mix rows are written for it.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            var dicTemp = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            // A component code not found in the unit's map is dropped without a row, and the
            // counter does not advance.
            if (dicTemp.ContainsKey(str父分部工料机主键))
            {
                int int单位工程新ID    = m_dic单位工程对应新ID字典[elementDWGC];
                var dic                = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
                dic["UIIndex"]       = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                // Ord and ID share the mix-ratio counter, so Ord increases across all units rather
                // than restarting per parent.
                dic["Ord"]           = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dic["ID"]            = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dic["RCJID"]         = Utility.GetSQLStringForNullable(nodeParentID);
                dic["ResourceID"]    = Utility.GetSQLStringForNullable(dicTemp[str父分部工料机主键]);
                dic["Unit_ID"]       = Utility.GetSQLStringForNullable(int单位工程新ID);
                dic["ParentNodeID"]  = Utility.GetSQLStringForNullable(0);
                dic["Usage"]         = Utility.GetSQLStringForNullable(dou工程量);
                dic["不计价"]         = Utility.GetSQLStringForNullable(isNotPrice);
                var    sql           = Utility.GetInsertSql("RCJHZ_PB", dic);
                m_listSqlite.Add(sql);
                m_int人材机汇总配材料消耗表临时IID++;
            }
        }


    }
}
