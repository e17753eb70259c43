/*
 * Compares the same bid data read from two databases, databaseZbs and databasePrice, through a
 * fixed chain of comparisons that stops at the first non-empty result string. An empty result
 * means every step in the chain returned empty or null. The class overrides the unit-project
 * comparison so that it reads the AQWMSGF column of BIDUNITPROJ from both databases. It then hands
 * both tables to the shared single-field comparison.
 */
using System.Data;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public class CompareZbs : BillInterfacelToSqlite.CompareZbs
    {
        public CompareZbs()
            : base()
        {            
        }

        /// <summary>
        /// 单位工程安全文明施工费  金额
        /// </summary>
        protected override string CompareBidUnitProj安全文明施工费()
        {
            string columns = "ID";
            string timeStampField = "AQWMSGF";
            string table = "BIDUNITPROJ";
            // An empty where string adds no filter, so every BIDUNITPROJ row is read from each
            // database.
            string where = "";
            // Both queries use this same ordering, so the two tables come back with their rows in
            // matching order.
            string orderStr = "ParentNodeID,UIIndex";
            DataTable ZbsDataTable = GetItemByCondition(where, databaseZbs, table, orderStr);
            DataTable bqdDataTable = GetItemByCondition(where, databasePrice, table, orderStr);

            return CompareOneFieldCommon(ZbsDataTable, bqdDataTable, columns, timeStampField, "安全文明施工费",true);
        }
        protected override string CompareOthers()
        {
            // Each step overwrites bRes, and any non-empty value returns at once, so a comparison
            // runs only when every earlier one returned empty or null.
            string bRes = "";
            bRes = Compare需要评审的材料及设备汇总();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }
            
            bRes = CompareBidFile安全文明施工费();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareBidFile专业工程暂估价();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareBidFile暂列金额();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareBidFile创优质工程奖补偿奖励费();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            // This calls the override defined in this class, so the format-specific comparison
            // runs in this sequence.
            bRes = CompareBidUnitProj安全文明施工费();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareBidUnitProj专业工程暂估价();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareBidUnitProj暂列金额();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareBidUnitProj创优质工程奖补偿奖励费();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareItemOther_暂列金额();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            bRes = CompareItemOther_专业工程暂估价();
            if (!string.IsNullOrEmpty(bRes))
            {
                return bRes;
            }

            // Reaching this line means every step returned empty or null, and that last value is
            // returned.
            return bRes;
            
        }
    }
}
