/*
 * Holds a sheet's price-limit switch, row range and price columns. Save first inserts its own row,
 * keyed to the sheet by label or by Tab DBID. It then sets owner, sheet and parent on each price
 * column and saves them in order, so the parent's statement is handed over before its children's.
 */
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 限价设置类
	/// </summary>
	public class LimitPriceInfo : BaseSetting
    {
		public bool isSetPrice {get;set;}
		public int? priceStartRow { get; set; }
		public int? priceEndRow { get; set; }

		public List<LimitPrcieData> priceList { get; set; }

		#region 公共方法，获取数据库表名，用于批量数据处理

		internal override string GetDataBaseTable()
		{
			return "limit_price_info";
		}
		internal override void Save()
		{
			SqlStringObj sql = new SqlStringObj
			{
				parms = new Dictionary<string, object>
				{
					["sheetId"] = OwnTab.label,
					["priceStartRow"] = priceStartRow,
					["priceEndRow"] = priceEndRow,
					["isSetPrice"] = isSetPrice
				}
			};
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["sheetId"] = OwnTab.DBID.ToString();
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);

			SaveThis(sql);
			// priceList must be non-null when Save runs.
			foreach (var item in priceList)
			{
				item.OwnZbSetting = OwnZbSetting;
				item.OwnTab = OwnTab;
				item.ParentBaseSetting = this;
				item.Save();
			}
		}

		#endregion
	}
}
