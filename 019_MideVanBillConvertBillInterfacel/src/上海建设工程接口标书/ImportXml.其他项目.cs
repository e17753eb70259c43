/*
 * Converts the "other items" (其他项目) and fees-and-taxes (规费税金) parts of a unit project from the XML
 * bid document into SQLite INSERT statements. ImportUnitProjectData_Item_Other_Detail picks a
 * writer by node type. Each writer fills a column dictionary that starts with default values,
 * builds an INSERT with GetInsertSql, and appends it to m_listSqlite. Nothing is executed here;
 * the statements are only queued. Every row takes the shared counters m_int其他项目明细项临时ID (row ID)
 * and m_XH (display order) and then advances them, so row IDs stay sequential across all types
 * within one import.
 */
using System.Xml;
using System.Xml.XPath;
using MideVan.BillConvert.API;
using MideVan.BillConvert.BillInterfacelToSqlite.导入实体;
using MideVan.BillConvert.DataBase;
using Utility = MideVan.BillConvert.API.Utility;
using DbUtility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    /// <summary>
    /// 单机产品就是直接操作数据库
    /// </summary>
    public partial class ImportXml : Import_Base
    {
        #region 其他项目导入
        #region Item_Other_Detail 表
        /// <summary>
        /// 导入 Item_Other_Detail 节点
        /// </summary>
        private 其他项目实体 ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType, int int其他项目父项ID)
        {
            // For the three list-style types, and for any node type not matched below, entity
            // stays null and the caller receives null.
            其他项目实体 entity = null;
            if (ntType == 其他项目.NodeType.暂列金额)
            {
                // For this type and the next three, the whole rootElement becomes one entity,
                // which yields exactly one row.
                entity = new 其他项目暂列金额(rootElement);
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, entity, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.材料暂估价)
            {
                entity = new 其他项目材料暂估价(rootElement);
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, entity, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.专业工程暂估价)
            {
                entity = new 其他项目专业工程暂估价(rootElement);
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, entity, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费)
            {
                entity = new 其他项目总承包服务费(rootElement);
                // int其他项目父项ID is passed both as the parent other-item ID and as int明细PID. The row
                // ID that Node_One returns is dropped here.
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, rootElement, int其他项目父项ID, int其他项目父项ID, entity);
            }
            else if (ntType == 其他项目.NodeType.索赔计价汇总表)
            {
                // These list-style types read the child elements of rootElement themselves and
                // write one row per child, so no entity is built.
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
            return entity;
        }

        /// <summary>
        /// 导入Item_Other_Detail表 暂列金额
        /// </summary>
        /// <param name="entity"></param>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, 其他项目实体 entity, int int其他项目父项ID)
        {
            // All values come from the entity the dispatcher built from rootElement, not from the
            // XML directly.
            string strCode = entity.序号;
            string strName = entity.名称;
            // The cast works because the dispatcher creates a 其他项目暂列金额 for this node type. Any
            // other entity type would give null here and throw on the .单位 access.
            string strDW = (entity as 其他项目暂列金额).单位;
            string strRemark = entity.备注;
            decimal? decPrice = entity.金额;

            // The dictionary indexer throws KeyNotFoundException if elementDWGC was not registered
            // with its new unit ID before this import step.
            int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

            // The dictionary is seeded with every not-null column and its default value. The
            // assignments below overwrite those entries, and any column left untouched keeps its
            // default in the INSERT.
            System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            // UIIndex and Ord share m_XH, so display order always matches insertion order across
            // all other-item types.
            dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
            dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            // ParentNodeID 0 means the detail row hangs directly under the QDID parent with no
            // nested detail level.
            dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
            dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
            dicSqlite["DW"] = DbUtility.GetSQLStringForNullable(strDW);
            dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable("");
            dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
            // A provisional sum is stored as quantity 1 with the amount in both BasePrice and
            // Price. For example, 金额 5000 gives GCL 1, BasePrice 5000 and Price 5000.
            dicSqlite["GCL"] = DbUtility.GetSQLStringForNullable(1);
            dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(decPrice);
            dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(decPrice);
            dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
            dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);
            dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);

            // The INSERT is only appended to m_listSqlite and runs later.
            string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
            m_listSqlite.Add(strSql);
            // The counters advance only after the statement is queued, so the next row gets the
            // next values. For example, ID 12 and m_XH 5 here leave 13 and 6 for the following
            // row.
            m_int其他项目明细项临时ID++;
            m_XH++;
        }

        /// <summary>
        /// 导入Item_Other_Detail表 材料暂估价
        /// </summary>
        /// <param name="entity"></param>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, 其他项目实体 entity, int int其他项目父项ID)
        {
            // The dispatcher created the entity with this type for 材料暂估价, so the cast does not
            // yield null on that path.
            其他项目材料暂估价 entity材料暂估价 = entity as 其他项目材料暂估价;
            string strCode = entity材料暂估价.序号;
            // QuoMatCode and Remark are written as empty strings whatever the entity holds.
            string strQuoMatCode = "";
            string strName = entity材料暂估价.名称;
            string strGGXH = entity材料暂估价.规格型号;
            string strDW = entity材料暂估价.单位;
            string strRemark = "";
            decimal? decGCL = entity材料暂估价.数量;
            decimal? decPrice = entity材料暂估价.单价;
            // BasePrice is fixed at 0 for material estimates.
            double? doubleBasePrice = 0;
            decimal? decMoney = entity材料暂估价.金额;

            int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
            dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
            // The item number is written both as Code and as 招标编码.
            dicSqlite["招标编码"] = DbUtility.GetSQLStringForNullable(strCode);
            dicSqlite["QuoMatCode"] = DbUtility.GetSQLStringForNullable(strQuoMatCode);
            dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
            dicSqlite["XHGG"] = DbUtility.GetSQLStringForNullable(strGGXH);
            dicSqlite["DW"] = DbUtility.GetSQLStringForNullable(strDW);
            dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable("");
            dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
            // Quantity, unit price and amount are copied as given, with no check that they agree.
            // For example, 数量 10, 单价 25 and 金额 250 give GCL 10, UnitPrice 25 and Price 250.
            dicSqlite["UnitPrice"] = DbUtility.GetSQLStringForNullable(decPrice);
            dicSqlite["GCL"] = DbUtility.GetSQLStringForNullable(decGCL);
            dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(doubleBasePrice);
            dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(decMoney);
            dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
            dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);
            dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);

            string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
        }

        /// <summary>
        /// 导入Item_Other_Detail表 专业工程暂估价
        /// </summary>
        /// <param name="entity"></param>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, 其他项目实体 entity, int int其他项目父项ID)
        {
            string strCode = entity.序号;
            string strName = entity.名称;
            string strGCNR = (entity as 其他项目专业工程暂估价).工程内容;
            string strRemark = entity.备注;
            // Both locals hold 金额, so BasePrice and Price below get the same amount, while GCL is
            // fixed at 1.
            decimal? decGCL = entity.金额;
            decimal? decPrice = entity.金额;

            int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
            dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
            dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
            // A specialist-work estimate has no specification or unit, so both are written as
            // empty strings. The description goes to GCNR instead.
            dicSqlite["XHGG"] = DbUtility.GetSQLStringForNullable("");
            dicSqlite["DW"] = DbUtility.GetSQLStringForNullable("");
            dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable(strGCNR);
            dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
            dicSqlite["GCL"] = DbUtility.GetSQLStringForNullable(1);
            dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(decGCL);
            dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(decPrice);
            dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
            dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);
            dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);

            string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
        }

        /// <summary>
        /// 导入Item_Other_Detail表 总承包服务费
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // This passes 0 as int明细PID to the title-nodes routine.
            ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC, rootElement, int其他项目父项ID, 0);
        }
        /// <summary>
        /// 导入Item_Other_Detail 总承包服务费 标题Nodes
        /// </summary>
        /// <param name="int其他项目父项ID"></param>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID, int int明细PID)
        {
        }

        /// <summary>
        /// 导入Item_Other_Detail 总承包服务费 Node 每行
        /// </summary>
        /// <param name="int其他项目父项ID"></param>
        private int ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID, 其他项目实体 entity)
        {
            // The entity is cast to 其他项目总承包服务费 once per field. The dispatcher builds it with that
            // type, so each cast succeeds on that path.
            string strCode = entity.序号;
            string strName = (entity as 其他项目总承包服务费).名称;
            string strGCNR = (entity as 其他项目总承包服务费).服务内容;
            // Only this writer sets IsFLZJ to true. All the other writers here write false.
            bool isFLZJ = true;
            string strRemark = (entity as 其他项目总承包服务费).备注;
            // BasePrice is fixed at 0 here; the fee base is carried in XMJZ instead.
            double? dpBasePrice = 0;//基数
            decimal? dec费率 = (entity as 其他项目总承包服务费).费率;
            decimal? dec项目价值 = (entity as 其他项目总承包服务费).项目价值;
            decimal? decPrice = (entity as 其他项目总承包服务费).金额;

            int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
            dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
            dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
            dicSqlite["XHGG"] = DbUtility.GetSQLStringForNullable("");
            dicSqlite["DW"] = DbUtility.GetSQLStringForNullable("");
            dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable(strGCNR);
            // The fee rate goes into both BJ_Percent and UnitPrice. 项目价值 and 金额 are stored as
            // read, not recomputed. For example, 项目价值 100000, 费率 2 and 金额 2000 are written
            // unchanged.
            dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(dec费率);
            dicSqlite["UnitPrice"] = DbUtility.GetSQLStringForNullable(dec费率);
            dicSqlite["GCL"] = DbUtility.GetSQLStringForNullable(1);
            dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(dpBasePrice);
            dicSqlite["XMJZ"] = DbUtility.GetSQLStringForNullable(dec项目价值);
            dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(decPrice);
            dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);
            dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(isFLZJ);
            dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);

            string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
            // This reads back the ID stored in the dictionary before the counter moved on, so it
            // is the ID this row received, not the next one.
            return System.Convert.ToInt32(dicSqlite["ID"]);
        }

        /// <summary>
        /// 导入Item_Other_Detail表 索赔计价汇总
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_索赔计价汇总(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child of the summary node becomes one row. An empty node produces no rows and
            // leaves the counters unchanged.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                // The "as" cast gives null for child nodes that are not elements, such as XML
                // comments.
                XmlElement element = rootElement.ChildNodes[i] as XmlElement;
                #region 取值
                string strCode = Utility.ImportElement(element, "编号");
                string strName = Utility.ImportElement(element, "项目名称");
                string strDW = Utility.ImportElement(element, "计量单位");
                // The 依据 text is stored in the Remark column.
                string strRemark = Utility.ImportElement(element, "依据");
                // Claim values are read as double? straight from child elements named 数量, 单价 and
                // 合价, unlike the entity-based writers above, which use decimal?.
                double? dpGCL = Utility.ImportElement_Double(element, "数量");
                double? dpPrice = Utility.ImportElement_Double(element, "单价");
                double? dpBasePrice = 0;
                double? dpMoney = Utility.ImportElement_Double(element, "合价");
                #endregion

                // The unit ID is looked up again on every iteration, with the same
                // KeyNotFoundException rule as above.
                int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

                #region SQLite 的 Item_Other_Detail 表添加数据
                System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
                dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
                dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
                dicSqlite["DW"] = DbUtility.GetSQLStringForNullable(strDW);
                dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable("");
                dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                // The unit price, quantity and total are copied separately. Price takes 合价 as
                // given, not 数量 × 单价.
                dicSqlite["UnitPrice"] = DbUtility.GetSQLStringForNullable(dpPrice);
                dicSqlite["GCL"] = DbUtility.GetSQLStringForNullable(dpGCL);
                dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(dpBasePrice);
                dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(dpMoney);
                dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);
                dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);

                string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
                m_listSqlite.Add(strSql);
                #endregion
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// 导入Item_Other_Detail表 现场签证
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_现场签证费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // This follows the same per-child layout and column mapping as the claims summary
            // above: 依据 goes to Remark, BasePrice is 0, and Price is 合价.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement element = rootElement.ChildNodes[i] as XmlElement;
                #region 取值
                string strCode = Utility.ImportElement(element, "编号");
                string strName = Utility.ImportElement(element, "项目名称");
                string strDW = Utility.ImportElement(element, "计量单位");
                string strRemark = Utility.ImportElement(element, "依据");
                double? dpGCL = Utility.ImportElement_Double(element, "数量");
                double? dpPrice = Utility.ImportElement_Double(element, "单价");
                double? dpBasePrice = 0;
                double? dpMoney = Utility.ImportElement_Double(element, "合价");
                #endregion

                int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

                #region SQLite 的 Item_Other_Detail 表添加数据
                System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
                dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
                dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
                dicSqlite["DW"] = DbUtility.GetSQLStringForNullable(strDW);
                dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable("");
                dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                dicSqlite["UnitPrice"] = DbUtility.GetSQLStringForNullable(dpPrice);
                // GCL holds the visa quantity read from 数量. A missing value leaves the nullable
                // empty, and the helper then decides how it is written.
                dicSqlite["GCL"] = DbUtility.GetSQLStringForNullable(dpGCL);
                dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(dpBasePrice);
                dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(dpMoney);
                dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);
                dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);

                string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
                m_listSqlite.Add(strSql);
                #endregion
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// 导入Item_Other_Detail表 其他
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_其他(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child element of the node becomes one row of the "other" category.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement element = rootElement.ChildNodes[i] as XmlElement;
                #region 取值
                string strCode = Utility.ImportElement(element, "序号");
                string strName = Utility.ImportElement(element, "项目名称");
                string strDW = Utility.ImportElement(element, "计量单位");
               
                // 计算基础 is read as a number for BasePrice, while 计算公式 is kept as text.
                double? dpBasePrice = Utility.ImportElement_Double(element, "计算基础");
                string strCalcFormula = Utility.ImportElement(element, "计算公式");
                // 费率 is read here and ends up in BJ_Percent below.
                double? dpLF = Utility.ImportElement_Double(element, "费率");
                string strRemark = Utility.ImportElement(element, "备注");
                double? dpMoney = Utility.ImportElement_Double(element, "金额");


                #endregion

                int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

                #region SQLite 的 Item_Other_Detail 表添加数据
                System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicSqlite["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                dicSqlite["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
                dicSqlite["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                dicSqlite["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                dicSqlite["Code"] = DbUtility.GetSQLStringForNullable(strCode);
                dicSqlite["XMMC"] = DbUtility.GetSQLStringForNullable(strName);
                dicSqlite["DW"] = DbUtility.GetSQLStringForNullable(strDW);
                dicSqlite["GCNR"] = DbUtility.GetSQLStringForNullable("");
                dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                // JSJC receives the formula text from 计算公式, not the numeric base.
                dicSqlite["JSJC"] = DbUtility.GetSQLStringForNullable(strCalcFormula);
                // This assignment replaces the 100 written two lines above, so the column holds
                // the row's 费率 and not 100.
                dicSqlite["BJ_Percent"] = DbUtility.GetSQLStringForNullable(dpLF);
                dicSqlite["BasePrice"] = DbUtility.GetSQLStringForNullable(dpBasePrice);
                // Price takes 金额 as read. It is not derived from BasePrice and 费率.
                dicSqlite["Price"] = DbUtility.GetSQLStringForNullable(dpMoney);
                dicSqlite["CostKind"] = DbUtility.GetSQLStringForNullable(1);
                dicSqlite["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                dicSqlite["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);

                string strSql = DbUtility.GetInsertSql("Item_Other_Detail", dicSqlite);
                m_listSqlite.Add(strSql);
                #endregion
                // As in the other writers, both counters advance once per child row.
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }
        #endregion
        #region Item_GFSJ 表
        /// <summary>
        /// 导入 Item_GFSJ 节点
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level fee/tax rows start with parent ID 0, and numbering starts at 1.
            int intParentID = 0;
            int n序号 = 1;

            #region Item_GFSJ_Group 表

            int unit_id = m_dic单位工程对应新ID字典[elementDWGC];

            // A single group row named 规费税金 is written to 计价程序组_汇总 before any detail rows, so the
            // details can refer to its ID.
            System.Collections.Generic.Dictionary<string, string> dicSqlite = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dicSqlite["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicSqlite["Unit_ID"] = DbUtility.GetSQLStringForNullable(unit_id);
            // ProjectID is fixed at 1.
            dicSqlite["ProjectID"] = DbUtility.GetSQLStringForNullable(1);
            dicSqlite["Name"] = DbUtility.GetSQLStringForNullable("规费税金");

            string strSql = DbUtility.GetInsertSql("计价程序组_汇总", dicSqlite);
            m_listSqlite.Add(strSql);
            #endregion
            // After the increment, counter - 1 is the ID just given to the group row. For example,
            // a counter of 7 writes group ID 7, moves to 8, and int计价程序分组 becomes 7.
            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;
            // All direct children of qdrootElement are handed to the overload below, with n序号
            // passed by ref so numbering carries through.
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号);
        }

        /// <summary>
        /// 导入Item_GFSJ_ChildNodes 子节点
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // This overload walks one node list and builds a 规费税金导入实体 from each child.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement child = qdXmlNodeList[i] as XmlElement;

                // As in the loops above, a non-element child makes child null before it reaches
                // the entity constructor.
                规费税金导入实体 model = new 规费税金导入实体(child);

                #region 属性转换
                // The row is written by ImportProjectData_Item_GFSJ_One, which receives the group
                // ID, the parent ID and the running number by ref.
                ImportProjectData_Item_GFSJ_One(elementDWGC, model, int计价程序分组, intParentID, ref n序号);
                #endregion


                // After each child, the sequence number and the shared detail-table counter both
                // advance by one, so the next child gets the next number and ID. For example,
                // starting from n序号 1, three children leave it at 4 for the caller.
                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;
            }
        }
        #endregion
        #endregion
    }
}
