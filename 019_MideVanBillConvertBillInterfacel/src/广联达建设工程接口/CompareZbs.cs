/*
 * Compares bill data in the tender database (databaseZbs) with the price database (databasePrice)
 * by overriding two hooks of the base comparer. CompareOthers runs a fixed chain of comparisons
 * and stops at the first one that returns a non-empty string, returning that string. If every
 * earlier check returns empty, the result of the last check is returned as it is.
 */
using System.Data;
using MideVan.BillConvert.API;
using MideVan.BillConvert.BillInterfacelToSqlite;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.BillInterfacelToSqlite.广联达建设工程接口
{
    public class CompareZbs : MideVan.BillConvert.BillInterfacelToSqlite.CompareZbs
    {
        public CompareZbs()
            : base()
        { }

        /// <summary>
        /// Loads every BIDUNITPROJ row from both databases using an empty condition and the same
        /// ParentNodeID, UIIndex ordering. It then passes both tables to CompareOneFieldCommon,
        /// which compares the AQWMSGF column keyed by the ID property and labels the result with
        /// the fee name.
        /// </summary>
        protected override string CompareBidUnitProj安全文明施工费()
        {
            string propName = "ID";
            string columnName = "AQWMSGF";

            DataTable dtBidUnitProjZbs = GetItemByCondition("", databaseZbs, "BIDUNITPROJ", "ParentNodeID,UIIndex");
            DataTable dtBidUnitProjPrice = GetItemByCondition("", databasePrice, "BIDUNITPROJ", "ParentNodeID,UIIndex");
            return CompareOneFieldCommon(dtBidUnitProjZbs, dtBidUnitProjPrice, propName, columnName, "安全文明施工费", true);
        }

        /// <summary>
        /// The order of calls decides which difference is reported: bid-file values are checked
        /// first, then bid-unit-project values, then other-item values. Any non-empty string ends
        /// the chain at once.
        /// </summary>
        protected override string CompareOthers()
        {
            string strTemp = "";

            #region 比对较多的内容

            strTemp = Compare需要评审的材料及设备汇总();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidFile安全文明施工费();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidFile专业工程暂估价();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidFile暂列金额();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidFile创优质工程奖补偿奖励费();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            // This calls the override above that reads BIDUNITPROJ by ID.
            strTemp = CompareBidUnitProj安全文明施工费();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidUnitProj专业工程暂估价();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidUnitProj暂列金额();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareBidUnitProj创优质工程奖补偿奖励费();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            strTemp = CompareItemOther_暂列金额();
            if (!string.IsNullOrEmpty(strTemp))
            {
                return strTemp;
            }

            // No check follows this one, so its result is returned directly, whether empty or not.
            strTemp = CompareItemOther_专业工程暂估价();
            #endregion

            return strTemp;
        }
    }
}
