/*
 * Static SQL helpers for project databases: a plain filtered, ordered select, and a grouped query
 * that sums columns per Unit_ID. The three wrappers use it to total corrected_price for non-title
 * main items and for the two measure item types.
 */
using System;
using System.Data;
using MideVan.BillConvert.SqliteToJson;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.DataBase
{
    public static class UtilitySql
    {
        public static DataTable GetItemByCondition(string condition,
                                                  IDatabase Database,
                                                  string strTable,
                                                  string orderStr = "Unit_ID,UIIndex")
        {
            // Built like CompareZbs.GetItemByCondition: an empty condition leaves out WHERE and an
            // empty order leaves out ORDER BY.
            string sqlStr = "SELECT * FROM " + strTable + " ";
            if (!String.IsNullOrEmpty(condition))
                sqlStr += " WHERE " + condition;
            if (!String.IsNullOrEmpty(orderStr))
                sqlStr += " ORDER BY " + orderStr;
            return Database.GetTableBySQL(sqlStr, false);
        }

        public static DataTable GetItemGroupByCondition(string[] sum查找字段,
                                                  string condition,
                                                  IDatabase Database,
                                                  string strTable,
                                                  string groupStr = "Unit_ID")
        {
            string sum查找字段stmp=string.Empty;

            // Builds one SUM term per column, keeping the column name as alias. {"a","b"} gives
            // "SUM(a) as a, SUM(b) as b". At least one column is needed, or the SELECT list ends
            // in a bare comma.
            for (int i = 0; i < sum查找字段.Length; i++)
            {
                if (i == 0)
                {
                    sum查找字段stmp += string.Format("SUM({0}) as {0}", sum查找字段[i]);
                }
                else
                {
                    sum查找字段stmp += string.Format(", SUM({0}) as {0}", sum查找字段[i]);
                }
            }
            // Unit_ID is always selected, so each result row is one unit's totals when grouping by
            // the default Unit_ID.
            string sqlStr = "SELECT Unit_ID, " + sum查找字段stmp+" FROM " + strTable + " ";
            if (!String.IsNullOrEmpty(condition))
                sqlStr += " WHERE " + condition;
            sqlStr += " GROUP BY " + groupStr;
            return Database.GetTableBySQL(sqlStr, false);
        }


        public static DataTable GetItemMainSumCorrectedPrice(IDatabase database)
        {
            string[] arr查询字段 = { "corrected_price" };

            return GetItemGroupByCondition(arr查询字段, "IsTitle = 0 ", database, "Item_Main");
        }


        public static DataTable GetItemMeasure总价SumCorrectedPrice(IDatabase database)
        {
            string[] arr查询字段 = { "corrected_price" };

            // ITEMTYPE=1 here and ITEMTYPE=0 in the next method split Item_Measure into two
            // totals, matching the filters CompareZbs uses for those item types.
            return GetItemGroupByCondition(arr查询字段,"IsTitle = 0  and ITEMTYPE=1 ", database, "Item_Measure");
        }

        public static DataTable GetItemMeasure单价SumCorrectedPrice(IDatabase database)
        {
            string[] arr查询字段 = { "corrected_price" };

            return GetItemGroupByCondition(arr查询字段, "IsTitle = 0  and ITEMTYPE=0 ", database, "Item_Measure");
        }
    }
}
