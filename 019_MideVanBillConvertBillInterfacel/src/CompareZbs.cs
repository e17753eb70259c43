/*
 * Checks that two SQLite project databases describe the same project and returns the mismatches as
 * text, or an empty string when they agree. setSource opens both databases and must run first.
 * Compare then runs the checks in a fixed order and stops at the first one that reports anything.
 * CompareBidUnitProj matches project-tree nodes by full name and fills the three instance
 * dictionaries that every later row and field comparison reads, so it has to come first. The row
 * and field checks load tables through GetItemByCondition and pass them to shared helpers that
 * report at most ten mismatches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.BillInterfacelToSqlite
{
    /// <summary>
    /// Compare's base checks can be overridden one by one, and CompareOthers is the hook for extra
    /// checks. The protected fee and total comparisons that Compare itself never calls are there
    /// for subclasses to use.
    /// </summary>
    public abstract class CompareZbs
    {
        protected string m_sqliteZbs;
        protected string m_sqlitePrice;
        protected ProjectParam m_projectParamZbs;
        protected ProjectParam m_projectParamPrice;
        protected IDatabase databaseZbs;
        protected IDatabase databasePrice;

        /// <summary>
        /// Each path gets its own database and ProjectParam. The ProjectParam objects supply the
        /// project trees that CompareBidUnitProj walks, and the database fields are read by every
        /// table query, so this must be called before Compare.
        /// </summary>
        public void setSource(string sqliteZbs, string sqlitePrice) 
        {
            m_sqliteZbs = sqliteZbs;
            m_sqlitePrice = sqlitePrice;

            databaseZbs = new SqliteDatabase(m_sqliteZbs, "", true);
            m_projectParamZbs = new ProjectParam(databaseZbs, null);

            databasePrice = new SqliteDatabase(m_sqlitePrice, "", true);
            m_projectParamPrice = new ProjectParam(databasePrice, null);
        }

        /// <summary>
        /// Maps the DBID of a node in the first database to the DBID of the node with the same full
        /// name in the second. Filled only by CompareBidUnitProj and walked unit by unit in
        /// CompareCommon.
        /// </summary>
        Dictionary<long, long> dicZbsUnitIdToBdsUnitId = new Dictionary<long, long>();//<zbsUnit,price>
        /// <summary>
        /// The subset of the map above limited to nodes of type 单位工程, or a single fallback node
        /// when none matched. CompareOneFieldCommon uses it when isOnlyCompareDwgc is true.
        /// </summary>
        Dictionary<long, long> dicZbsDwgcUnitIdToBdsUnitId = new Dictionary<long, long>();//<zbsUnit,price>
        /// <summary>
        /// Display name for every first-database DBID. It is filled in the same branch that records
        /// the name-to-DBID pairs, so every key of the two maps above has an entry here for message
        /// headings.
        /// </summary>
        Dictionary<long, string> dicZbsUnitIdToUnitProjName = new Dictionary<long, string>();//<zbsUnit,code+name>

        public CompareZbs()

        {

        }

        //执行比较
        public string Compare()
        {

            // The structure check runs first because it fills the unit maps the later checks
            // iterate. Each check's early return means a result holds only one category of
            // problems: if main items differ, the measure, other-item and extra checks never run.
            string strError = CompareBidUnitProj();
            if (!String.IsNullOrEmpty(strError))
            {
                return strError;
            }

            strError = CompareItemMain();
            if (!String.IsNullOrEmpty(strError))
            {
                return strError; 
            }

            strError = CompareItemMeasure总价();
            if (!String.IsNullOrEmpty(strError))
            {
                return strError;
            }

            strError = CompareItemMeasure单价();
            if (!String.IsNullOrEmpty(strError))
            {
                return strError;
            }

            strError = CompareItemOther();
            if (!String.IsNullOrEmpty(strError))
            {
                return strError;
            }

            strError = CompareOthers();
            if (!String.IsNullOrEmpty(strError))
            {
                return strError;
            }

            return "";
        }

        /// <summary>
        /// Stand-alone duplicate-name check on any database. It builds its own ProjectParam and
        /// touches no instance state, so it can be called without setSource. Every repeat after the
        /// first occurrence adds a line: three nodes sharing one full name give two lines.
        /// </summary>
        public string CompareBidUnitProj重复(SqliteDatabase sqliteDatabase)
        {
            ProjectParam projectParamZbs = new ProjectParam(sqliteDatabase, null);

            StringBuilder strbulError = new StringBuilder();
            List<TreeNodeData> listZbs = projectParamZbs.Proj.UnitProjectTree.GetAllNodes();
            Dictionary<string, long> dicNameUnitProjZbs = new Dictionary<string, long>();
            foreach (UnitProjectNode itemNodeZbs in listZbs)
            {
                string strFullName = itemNodeZbs.GetFullName();
                if (!dicNameUnitProjZbs.ContainsKey(strFullName))
                {
                    dicNameUnitProjZbs.Add(itemNodeZbs.GetFullName(), itemNodeZbs.DBID);
                }
                else
                {
                    strbulError.Append("清单单位名称重复：");
                    strbulError.Append(strFullName);
                    strbulError.Append(Environment.NewLine);
                }
            }

            return strbulError.ToString();
        }

        /// <summary>
        /// 比较新项目结构与老项目结构是否一致
        /// </summary>
        protected virtual  string  CompareBidUnitProj()
        {
            // Collects node-count, node-order, duplicate-name and missing/extra-name problems in
            // one text rather than stopping at the first. While doing so it builds
            // dicZbsUnitIdToBdsUnitId, dicZbsDwgcUnitIdToBdsUnitId and dicZbsUnitIdToUnitProjName
            // for the later checks.
            StringBuilder strbulError = new StringBuilder();

            //招标工程
            List<TreeNodeData> listZbs = m_projectParamZbs.Proj.UnitProjectTree.GetAllNodes();
            List<TreeNodeData> listPrice = m_projectParamPrice.Proj.UnitProjectTree.GetAllNodes();
            // Ensures the general "structure differs" sentence is written only once, whether the
            // count check or the order check finds the problem first.
            bool bNotValid = false;
            // A count difference is recorded, but matching continues so the name checks below
            // still report which projects differ.
            if (listZbs.Count != listPrice.Count)
            {
                if (!bNotValid)
                {
                    strbulError.Append("标段结构与招标清单中的标段结构不一致，请修改一致后再提交！");
                    strbulError.Append(Environment.NewLine);
                    bNotValid = true;
                }

                strbulError.Append("招标清单和控制价文件工程数量不一致。");
                strbulError.Append(Environment.NewLine);

            }

            
                Dictionary<string, long> dicNameUnitProjZbs = new Dictionary<string, long>();
                Dictionary<string, long> dicNameUnitProjPrice = new Dictionary<string, long>();
                for (int i = 0; i < listZbs.Count; i++)
                {
                    // Nodes are read as UnitProjectNode; the foreach loops below assume the same
                    // element type.
                    UnitProjectNode itemNodeZbs = listZbs[i] as UnitProjectNode;
                    string strFullName = itemNodeZbs.GetFullName();
                    // Only the first node with a given full name is recorded, so a duplicate keeps
                    // the first node's DBID in both maps.
                    if (!dicNameUnitProjZbs.ContainsKey(strFullName))
                    {
                        dicNameUnitProjZbs.Add(itemNodeZbs.GetFullName(), itemNodeZbs.DBID);
                        dicZbsUnitIdToUnitProjName.Add(itemNodeZbs.DBID, itemNodeZbs.GetFullName());
                    }
                    else
                    {
                        strbulError.Append("招标清单单位名称重复：");
                        strbulError.Append(strFullName);
                        strbulError.Append(Environment.NewLine);
                    }

                    // Positional check on the short 名称 rather than the full name. The i <
                    // listPrice.Count guard keeps it inside the second tree when that tree is
                    // shorter, and every position whose names differ adds its own line.
                    if (i < listPrice.Count && itemNodeZbs.名称 != (listPrice[listZbs.IndexOf(itemNodeZbs)] as UnitProjectNode).名称)
                    {
                        if (!bNotValid)
                        {
                            strbulError.Append("标段结构与招标清单中的标段结构不一致，请修改一致后再提交！");
                            strbulError.Append(Environment.NewLine);
                            bNotValid = true;
                        }

                        strbulError.Append("招标清单和控制价文件工程顺序不一致。");
                        strbulError.Append(Environment.NewLine);
                    }
                }
                //千万不要注释掉，为了与标底文件的结构统一。（对齐）
                foreach (UnitProjectNode itemNodePrice in listPrice)
                {
                    // Duplicate full names in the second tree are reported the same way; the first
                    // occurrence's DBID is kept.
                    string strFullName = itemNodePrice.GetFullName();
                    if (!dicNameUnitProjPrice.ContainsKey(strFullName))
                    {
                        dicNameUnitProjPrice.Add(itemNodePrice.GetFullName(), itemNodePrice.DBID);
                    }
                    else
                    {
                        strbulError.Append("控制价文件单位名称重复：");
                        strbulError.Append(strFullName);
                        strbulError.Append(Environment.NewLine);
                    }

                }


                // Full names present only in the second database.
                foreach (KeyValuePair<string, long> itemUnitProj in dicNameUnitProjPrice)
                {
                    if (!dicNameUnitProjZbs.ContainsKey(itemUnitProj.Key))
                    {
                        strbulError.Append("控制价多了工程：");
                        strbulError.Append(itemUnitProj.Key);
                        strbulError.Append(Environment.NewLine);
                    }
                }

                // Full names present only in the first database are reported; every shared name
                // becomes a mapping. Example: a node "A/B" with DBID 5 here and DBID 12 there
                // gives the entry 5 → 12.
                foreach (KeyValuePair<string, long> itemUnitProj in dicNameUnitProjZbs)
                {
                    if (!dicNameUnitProjPrice.ContainsKey(itemUnitProj.Key))
                    {
                        strbulError.Append("控制价缺少工程：");
                        strbulError.Append(itemUnitProj.Key);
                        strbulError.Append(Environment.NewLine);
                    }
                    else
                    {
                        dicZbsUnitIdToBdsUnitId.Add(itemUnitProj.Value, dicNameUnitProjPrice[itemUnitProj.Key]);
                    }
                }

                // Keeps only matched nodes of type 单位工程 for the per-unit field comparisons.
                foreach (UnitProjectNode itemNodeZbs in listZbs)
                {
                    if (itemNodeZbs.类型 == 工程节点类型.单位工程 && dicZbsUnitIdToBdsUnitId.ContainsKey(itemNodeZbs.DBID))
                    {
                        dicZbsDwgcUnitIdToBdsUnitId.Add(itemNodeZbs.DBID, dicZbsUnitIdToBdsUnitId[itemNodeZbs.DBID]);
                    }
                }




            // Fallback for when no 单位工程 node was matched. The break is unconditional, so only the
            // first node of listZbs is examined: it is added if it was matched by name, otherwise
            // the map stays empty.
            if (dicZbsDwgcUnitIdToBdsUnitId.Count == 0 && listZbs.Count > 0)
            {
                foreach (UnitProjectNode itemNodeZbs in listZbs)
                {
                    if (dicZbsUnitIdToBdsUnitId.ContainsKey(itemNodeZbs.DBID))
                    {
                        dicZbsDwgcUnitIdToBdsUnitId.Add(itemNodeZbs.DBID, dicZbsUnitIdToBdsUnitId[itemNodeZbs.DBID]);
                    }
                    break;
                }
            }

            return strbulError.ToString();
        }

        /// <summary>
        /// 获取清单项详细
        /// </summary>
        public DataTable GetItemByCondition(string condition,
                                                  IDatabase Database,
                                                  string strTable,
                                                  string orderStr = "Unit_ID,UIIndex")
        {
            // The condition, table and order text are inserted into the SQL as given. An empty
            // condition leaves out WHERE and an empty order leaves out ORDER BY. Example:
            // ("IsTitle = 0 ", db, "Item_Main") gives "SELECT * FROM Item_Main  WHERE IsTitle = 0
            // ORDER BY Unit_ID,UIIndex".
            string sqlStr = "SELECT * FROM " + strTable + " ";
            if (!String.IsNullOrEmpty(condition))
                sqlStr += " WHERE " + condition;
            if (!String.IsNullOrEmpty(orderStr))
                sqlStr += " ORDER BY " + orderStr;
            return Database.GetTableBySQL(sqlStr, false);
        }

        /// <summary>
        /// Compares row sets per matched unit. Each row gets a key from the listed columns, and
        /// keys found on only one side are reported as extra or missing, with the whole report
        /// capped at ten lines plus a "......" marker.
        /// </summary>
        string CompareCommon(DataTable dtZbs,
            DataTable dtPrice,
            string strUnitId_Field,
            string[] arr查找字段,
            string str页签名称)
        {
            StringBuilder strbulError = new StringBuilder();
            bool bNotValid = false;

            //做成字典
            Dictionary<long, Dictionary<string,DataRow>> dicItemMainZbs = new Dictionary<long, Dictionary<string, DataRow>>();
            foreach (DataRow item in dtZbs.Rows)
            {
                // Rows are grouped by their unit ID column so they can be looked up through the
                // first-to-second unit map.
                long unit_id = Convert.ToInt64(item[strUnitId_Field]);
                string strid= string.Empty;
                // The key joins the column values with "||" and then drops the trailing separator.
                // Values "X1" and "Pipe" give "X1||Pipe"; a single column "010101001" gives
                // "010101001". The field list needs at least one entry, or Substring gets a
                // negative length.
                for (int i = 0; i < arr查找字段.Length; i++)
                {
                    strid += string.Format("{0}||", item[arr查找字段[i]]);
                }
                strid = strid.Substring(0, strid.Length - 2);


                if (dicItemMainZbs.ContainsKey(unit_id))
                {
                    // Dictionary.Add throws if two rows of one unit produce the same key.
                    dicItemMainZbs[unit_id].Add(strid, item);
                }
                else
                {
                    dicItemMainZbs[unit_id] = new Dictionary<string, DataRow>();
                    dicItemMainZbs[unit_id].Add(strid, item);
                }
            }

            //做成字典
            Dictionary<long, Dictionary<string, DataRow>> dicItemMainPrice = new Dictionary<long, Dictionary<string, DataRow>>();
            // Same grouping and key building for the second database.
            foreach (DataRow item in dtPrice.Rows)
            {
                long unit_id = Convert.ToInt64(item[strUnitId_Field]);
                string strid = string.Empty;
                for (int i = 0; i < arr查找字段.Length; i++)
                {
                    strid += string.Format("{0}||", item[arr查找字段[i]]);
                }
                strid= strid.Substring(0, strid.Length - 2);


                if (dicItemMainPrice.ContainsKey(unit_id))
                {
                    dicItemMainPrice[unit_id].Add(strid, item);
                }
                else
                {
                    dicItemMainPrice[unit_id] = new Dictionary<string, DataRow>();
                    dicItemMainPrice[unit_id].Add(strid, item);
                }
            }

            // Total mismatch lines allowed across all units before reporting stops.
            int i异常个数 = 10;
            int isCount= 0;

            // A unit missing from either table gets an empty dictionary, so every row of that unit
            // on the other side is reported.
            foreach (KeyValuePair<long, long> itemUnit in dicZbsUnitIdToBdsUnitId)
            {
                Dictionary<string, DataRow> dicItemCodeZbs = new Dictionary<string, DataRow>();
                Dictionary<string, DataRow> dicItemCodePrice = new Dictionary<string, DataRow>();
                if (dicItemMainZbs.ContainsKey(itemUnit.Key))
                {
                    dicItemCodeZbs = dicItemMainZbs[itemUnit.Key];
                }
                if (dicItemMainPrice.ContainsKey(itemUnit.Value))
                {
                    dicItemCodePrice = dicItemMainPrice[itemUnit.Value];
                }

                bool bNotFound = false;

                // Pass one: keys present only in the second database ("控制价多了清单").
                foreach (KeyValuePair<string, DataRow> itemPrice in dicItemCodePrice)
                {
                    if (!dicItemCodeZbs.ContainsKey(itemPrice.Key))
                    {
                        if (isCount < i异常个数)
                        {
                            if (!bNotValid)
                            {
                                strbulError.Append("控制价文件/标底文件的"+ str页签名称 + "清单编码与招标清单不一致，请修改一致后再提交！");
                                strbulError.Append(Environment.NewLine);
                                bNotValid = true;
                            }
                  
                            if (!bNotFound)
                            {
                                // Heading once per unit and pass, using the display name recorded
                                // in CompareBidUnitProj.
                                strbulError.Append(string.Format("单位工程[{0}]-[{1}]：" + Environment.NewLine, dicZbsUnitIdToUnitProjName[itemUnit.Key], str页签名称));
                                bNotFound = true;
                            }

                            strbulError.Append("控制价多了清单：");
                            strbulError.Append(itemPrice.Key);
                            strbulError.Append(Environment.NewLine);

                            isCount++;
                        }
                        else
                        {
                            // Leaves this pass as soon as the cap is reached.
                            break;
                        }
                    }
                }

                // Reset so the missing-rows pass prints its own unit heading.
                bNotFound = false;
                if (isCount < i异常个数)
                {
                    // Pass two: keys present only in the first database ("控制价缺少清单"), skipped when
                    // the cap was already reached.
                    foreach (KeyValuePair<string, DataRow> itemZbs in dicItemCodeZbs)
                    {
                        if (!dicItemCodePrice.ContainsKey(itemZbs.Key))
                        {
                            if (isCount<i异常个数)
                            {
                                if (!bNotValid)
                                {
                                    strbulError.Append("控制价文件/标底文件的" + str页签名称 + "清单编码与招标清单不一致，请修改一致后再提交！");
                                    strbulError.Append(Environment.NewLine);
                                    bNotValid = true;
                                }

                                if (!bNotFound)
                                {
                                    strbulError.Append(string.Format("单位工程[{0}]-[{1}]：" + Environment.NewLine, dicZbsUnitIdToUnitProjName[itemUnit.Key], str页签名称));
                                    bNotFound = true;
                                }

                                strbulError.Append("控制价缺少清单：");
                                strbulError.Append(itemZbs.Key);
                                strbulError.Append(Environment.NewLine);
                                isCount++;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                }

                // Checked after each unit: once ten lines are written, "......" is appended and no
                // further units are examined. Example: twelve extra rows in the first unit give
                // ten lines, then the marker.
                if (isCount >= i异常个数)
                {
                    strbulError.Append("......");
                    strbulError.Append(Environment.NewLine);
                    break;
                }
            }
            return strbulError.ToString();

        }

        /// <summary>
        /// 比较分部分项项目与投标人拟竞价的项目是否一致
        /// </summary>
        protected virtual string CompareItemMain()
        {
            StringBuilder strbulError = new StringBuilder();
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            // Main items are matched by ItemCode within each unit.
            string[] arr查找字段 = { "ItemCode" };

            // IsTitle = 0 keeps heading rows out of the comparison on both sides.
            DataTable dtZbs = GetItemByCondition("IsTitle = 0 ", databaseZbs, "Item_Main", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition("IsTitle = 0 ", databasePrice, "Item_Main", "Unit_ID,UIIndex");

            return CompareCommon(dtZbs, dtPrice, strUnitId_Field, arr查找字段, "分部分项清单");
        }

        /// <summary>
        /// 比较总价措施项目
        /// </summary>
        protected virtual string CompareItemMeasure总价()
        {
            string strUnitId_Field = "Unit_ID";
            string[] arr查找字段 = { "ItemCode" };

            // Total-price measures are the Item_Measure rows with ITEMTYPE=1. The unit-price check
            // below uses ITEMTYPE=0, so the same table is split into two comparisons with separate
            // headings.
            DataTable dtZbs = GetItemByCondition("IsTitle = 0 and ITEMTYPE=1 ", databaseZbs, "Item_Measure", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition("IsTitle = 0 and ITEMTYPE=1 ", databasePrice, "Item_Measure", "Unit_ID,UIIndex");

            return CompareCommon(dtZbs, dtPrice, strUnitId_Field, arr查找字段, "总价措施项目");
        }

        /// <summary>
        /// 比较单价措施项目
        /// </summary>
        protected virtual string CompareItemMeasure单价()
        {
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            string[] arr查找字段 = { "ItemCode" };

            DataTable dtZbs = GetItemByCondition("IsTitle = 0 and ITEMTYPE=0 ", databaseZbs, "Item_Measure", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition("IsTitle = 0 and ITEMTYPE=0 ", databasePrice, "Item_Measure", "Unit_ID,UIIndex");

            return CompareCommon(dtZbs, dtPrice, strUnitId_Field, arr查找字段, "单价措施项目");
        }

        /// <summary>
        /// 比较其他项目与投标人拟竞价的项目是否一致
        /// </summary>
        protected virtual string CompareItemOther()
        {
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            // Other items have no code filter and are matched by ItemName.
            string[] arr查找字段 = { "ItemName" };

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "Item_Other", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "Item_Other", "Unit_ID,UIIndex");

            return CompareCommon(dtZbs,dtPrice, strUnitId_Field, arr查找字段, "其他项目");
        }

        /// <summary>
        /// 比较材料设备价格
        /// </summary>
        protected string Compare需要评审的材料及设备汇总()
        {
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            // Composite key over four columns, so a change in any one of them shows up as one
            // extra row and one missing row.
            string[] arr查找字段 = { "招标编码","材料名称", "规格型号", "单位" };

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "需评审的材料及设备汇总", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "需评审的材料及设备汇总", "Unit_ID,UIIndex");

            return CompareCommon(dtZbs, dtPrice, strUnitId_Field, arr查找字段, "需要评审的材料及设备汇总");
        }

        /// <summary>
        /// 比较安全文明施工费
        /// </summary>
        protected virtual string CompareBidUnitProj安全文明施工费()
        {
            // One value per BIDUNITPROJ row, keyed by its ID column and compared only for the
            // unit-project mapping (last argument true).
            string strUnitId_Field = "ID";
            string str查找字段 = "AQWMSGF";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BIDUNITPROJ", "ParentNodeID,UIIndex");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BIDUNITPROJ", "ParentNodeID,UIIndex");

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "安全文明施工费", true);
        }



        /// <summary>
        /// 比较专业工程暂估价
        /// </summary>
        protected string CompareBidUnitProj专业工程暂估价()
        {
            string strUnitId_Field = "ID";
            string str查找字段 = "ZYGCZGJFY";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BIDUNITPROJ", "ParentNodeID,UIIndex");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BIDUNITPROJ", "ParentNodeID,UIIndex");

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "专业工程暂估价", true);
        }

        /// <summary>
        /// 比较暂列金额
        /// </summary>
        protected string CompareBidUnitProj暂列金额()
        {
            string strUnitId_Field = "ID";
            string str查找字段 = "ZLJE";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BIDUNITPROJ", "ParentNodeID,UIIndex");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BIDUNITPROJ", "ParentNodeID,UIIndex");

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "暂列金额", true);
        }

        protected string CompareBidUnitProj创优质工程奖补偿奖励费()
        {
            // Same pattern for the YZGCJLF column.
            string strUnitId_Field = "ID";
            string str查找字段 = "YZGCJLF";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BIDUNITPROJ", "ParentNodeID,UIIndex");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BIDUNITPROJ", "ParentNodeID,UIIndex");

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "创优质工程奖补偿奖励费", true);
        }






        /// <summary>
        /// 比较
        /// </summary>
        protected string CompareOneFieldCommon(DataTable dtZbs,
            DataTable dtPrice,
            string strUnitId_Field,
            string str查找字段,
            string str页签名称,
            bool isOnlyCompareDwgc)
        {
            // Compares one column value per unit instead of a set of rows. Differences are listed
            // with both values, with the same ten-line cap as CompareCommon.
            StringBuilder strbulError = new StringBuilder();
            bool bNotValid = false;

            //做成字典
            Dictionary<long, string> dicItemMainZbs = new Dictionary<long, string>();
            foreach (DataRow item in dtZbs.Rows)
            {
                long unit_id = Convert.ToInt64(item[strUnitId_Field]);
                // Values are compared as their string form, so the comparison is textual; a DBNull
                // value renders as an empty string.
                string strid = string.Format("{0}", item[str查找字段]);

                // Plain assignment, so when a unit has several rows the last one in query order
                // wins.
                dicItemMainZbs[unit_id] = strid;
            }

            //做成字典
            Dictionary<long, string> dicItemMainPrice = new Dictionary<long, string>();
            foreach (DataRow item in dtPrice.Rows)
            {
                long unit_id = Convert.ToInt64(item[strUnitId_Field]);
                string strid = string.Format("{0}", item[str查找字段]);

                dicItemMainPrice[unit_id] = strid;
            }

            int i异常个数 = 10;
            int isCount = 0;
            // Chooses between all matched nodes and the 单位工程 subset.
            Dictionary<long, long> dicUnitIdToBdsUnitId = dicZbsUnitIdToBdsUnitId;
            if (isOnlyCompareDwgc)
            {
                dicUnitIdToBdsUnitId = dicZbsDwgcUnitIdToBdsUnitId;
            }

            foreach (KeyValuePair<long, long> itemUnit in dicUnitIdToBdsUnitId)
            {
                // With the flag set, units missing from either table are skipped. Without it, such
                // a unit makes the dictionary indexers below throw KeyNotFoundException.
                if (isOnlyCompareDwgc)
                {
                    if (!dicItemMainZbs.ContainsKey(itemUnit.Key) || !dicItemMainPrice.ContainsKey(itemUnit.Value))
                    {
                        continue;
                    }
                }

                string str工程量清单工程金额 = dicItemMainZbs[itemUnit.Key];
                string str招标控制价工程金额 = dicItemMainPrice[itemUnit.Value];
                bool bNotFound = false;
          
                    // Each differing unit adds a heading and a line showing both values, counted
                    // toward the cap.
                    if (str工程量清单工程金额 != str招标控制价工程金额)
                    {
                        if (isCount < i异常个数)
                        {
                            {
                                if (!bNotValid)
                                {
                                    strbulError.Append("控制价文件/标底文件的" + str页签名称 + "与招标清单不一致，请修改一致后再提交！");
                                    strbulError.Append(Environment.NewLine);
                                    bNotValid = true;
                                }

                                if (!bNotFound)
                                {
                                    strbulError.Append(string.Format("单位工程[{0}]-[{1}]：" + Environment.NewLine, dicZbsUnitIdToUnitProjName[itemUnit.Key], str页签名称));
                                    bNotFound = true;
                                }

                                strbulError.Append(string.Format("工程量清单文件中是【{0}】，招标控制价文件中是【{1}】", str工程量清单工程金额, str招标控制价工程金额));
                                strbulError.Append(Environment.NewLine);
                            }
                            isCount++;
                        }
                        else
                        {
                            break;
                        }
                    }
             
                // After ten differences the marker is added and the loop ends.
                if (isCount >= i异常个数)
                {
                    strbulError.Append("......" + Environment.NewLine);
                    break;
                }
            }
            return strbulError.ToString();

        }

        /// <summary>
        /// 安全文明施工费
        /// </summary>
        /// <returns></returns>
        protected string CompareBidFile安全文明施工费()
        {
            // Whole-project counterpart of the per-unit check: the same AQWMSGF column read from
            // BidFile. The rows are ordered by ID, so the first row used below is the one with the
            // lowest ID.
            string strUnitId_Field = "ID";
            string str查找字段 = "AQWMSGF";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BidFile", "ID");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BidFile", "ID");

            return CompareBidFileOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "安全文明施工费");
        }



        /// <summary>
        /// 比较专业工程暂估价
        /// </summary>
        protected string CompareBidFile专业工程暂估价()
        {
            string strUnitId_Field = "ID";
            string str查找字段 = "ZYGCZGJFY";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BidFile", "ID");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BidFile", "ID");

            return CompareBidFileOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "专业工程暂估价");
        }

        /// <summary>
        /// 比较暂列金额
        /// </summary>
        protected string CompareBidFile暂列金额()
        {
            string strUnitId_Field = "ID";
            string str查找字段 = "ZLJE";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BidFile", "ID");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BidFile", "ID");

            return CompareBidFileOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "暂列金额");
        }

        protected string CompareBidFile创优质工程奖补偿奖励费()
        {
            string strUnitId_Field = "ID";
            string str查找字段 = "YZGCJLF";

            DataTable dtZbs = GetItemByCondition("", databaseZbs, "BidFile", "ID");
            DataTable dtPrice = GetItemByCondition("", databasePrice, "BidFile", "ID");

            return CompareBidFileOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "创优质工程奖补偿奖励费");
        }


        /// <summary>
        /// Compares the first BidFile row of each database; an empty table throws. Each dictionary
        /// is read with its own first row's ID, so the two IDs may differ.
        /// </summary>
        string CompareBidFileOneFieldCommon(DataTable dtZbs,
           DataTable dtPrice,
           string strUnitId_Field,
           string str查找字段,
           string str页签名称)
        {
            // Both flags start false and are checked only once, so any difference always produces
            // the general sentence, the "工程总项目" heading and the value line.
            StringBuilder strbulError = new StringBuilder();
            bool bNotValid = false;

            //做成字典
            Dictionary<long, string> dicItemMainZbs = new Dictionary<long, string>();
            long unit_id = Convert.ToInt64(dtZbs.Rows[0][strUnitId_Field]);
            string strid = string.Format("{0}", dtZbs.Rows[0][str查找字段]);
            dicItemMainZbs[unit_id] = strid;
            long zbsUnit_id = unit_id;
            

            //做成字典
            Dictionary<long, string> dicItemMainPrice = new Dictionary<long, string>();
            unit_id = Convert.ToInt64(dtPrice.Rows[0][strUnitId_Field]);
            strid = string.Format("{0}", dtPrice.Rows[0][str查找字段]);
            dicItemMainPrice[unit_id] = strid;

      
 
                bool bNotFound = false;
                // No unit-name map is involved, so the heading names the whole project instead of
                // a unit.
                if (dicItemMainZbs[zbsUnit_id] != dicItemMainPrice[unit_id])
                {
                    {
                        if (!bNotValid)
                        {
                            strbulError.Append("控制价文件/标底文件的" + str页签名称 + "与招标清单不一致，请修改一致后再提交！");
                            strbulError.Append(Environment.NewLine);
                            bNotValid = true;
                        }

                        if (!bNotFound)
                        {
                            strbulError.Append(string.Format("工程总项目-[{0}]：" + Environment.NewLine, str页签名称));
                            bNotFound = true;
                        }

                        strbulError.Append(string.Format("工程量清单文件中是【{0}】，招标控制价文件中是【{1}】", dicItemMainZbs[zbsUnit_id], dicItemMainPrice[unit_id]));
                        strbulError.Append(Environment.NewLine);
                    }
                }

            return strbulError.ToString();
        }

        /// <summary>
        /// 比较安全文明施工费
        /// </summary>
        protected string Compare总价措施项目_安全文明施工费()
        {
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            string str查找字段 = "Price";

            // SysName selects the safety-fee row among the total-price measures, and its Price is
            // compared per unit.
            DataTable dtZbs = GetItemByCondition("IsTitle = 0 and ITEMTYPE=1 and SysName='安全文明施工费' ", databaseZbs, "Item_Measure", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition("IsTitle = 0 and ITEMTYPE=1 and SysName='安全文明施工费' ", databasePrice, "Item_Measure", "Unit_ID,UIIndex");

            // The count is over the whole table, across all units: more than one matching row ends
            // the check with this message before any comparison.
            if (dtZbs.Rows.Count > 1)
            {
                return "招标文件中总价措施项目-安全文明施工费不止一条";
            }

            if (dtPrice.Rows.Count > 1)
            {
                return "控制价文件中总价措施项目-安全文明施工费不止一条";
            }

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "总价措施项目-安全文明施工费", true);
        }

        /// <summary>
        /// 比较暂列金额
        /// </summary>
        protected string CompareItemOther_暂列金额()
        {
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            string str查找字段 = "Price";

            // The enum value of 暂列金额 is written into the filter as an integer, so only those
            // other-item rows are compared by Price.
            DataTable dtZbs = GetItemByCondition(string.Format(" ItemType = {0}", (int)(其他项目.NodeType.暂列金额)), databaseZbs, "Item_Other", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition(string.Format(" ItemType = {0}", (int)(其他项目.NodeType.暂列金额)), databasePrice, "Item_Other", "Unit_ID,UIIndex");

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "其他项目-暂列金额", true);
        }

        /// <summary>
        /// 比较专业工程暂估价
        /// </summary>
        protected string CompareItemOther_专业工程暂估价()
        {
            //采购文件的工程信息
            string strUnitId_Field = "Unit_ID";
            string str查找字段 = "Price";

            // Same as above, for the 专业工程暂估价 item type.
            DataTable dtZbs = GetItemByCondition(string.Format(" ItemType = {0} ", (int)(其他项目.NodeType.专业工程暂估价)), databaseZbs, "Item_Other", "Unit_ID,UIIndex");
            DataTable dtPrice = GetItemByCondition(string.Format(" ItemType = {0} ", (int)(其他项目.NodeType.专业工程暂估价)), databasePrice, "Item_Other", "Unit_ID,UIIndex");

            return CompareOneFieldCommon(dtZbs, dtPrice, strUnitId_Field, str查找字段, "其他项目-专业工程暂估价", true);
        }

        /// <summary>
        /// 比较
        /// </summary>
        protected virtual string CompareOthers()
        {
            // Returns empty in this class, so Compare's last step passes; overrides can add checks
            // here.
            StringBuilder strbulError = new StringBuilder();

            return strbulError.ToString();
        }

    }
}
