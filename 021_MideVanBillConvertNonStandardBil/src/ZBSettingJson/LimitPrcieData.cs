/*
 * Describes one price column of a sheet's price-limit settings and saves it as one insert into its
 * table. LimitPriceInfo.Save sets this object's owner, sheet and parent before it calls Save.
 */
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 单价列类
	/// </summary>
	public class LimitPrcieData : BaseSetting
	{
		static long m_AutoGenId;

		public string name { get; set; }
		public string colLetter { get; set; }
		public int dataType { get; set; }

		public int priceType { get; set; }
		internal static long AutoGenId
		{
			get
			{
				if (m_AutoGenId <= 0) m_AutoGenId = 1;
				else m_AutoGenId++;
				return m_AutoGenId;
			}
			set
			{
				m_AutoGenId = value;
			}
		}

		internal override string GetDataBaseTable()
		{
			return "limit_prcie_data";
		}
		internal override void Save()
		{
			DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj
			{
				parms = new Dictionary<string, object>
				{
					["sheetId"] = OwnTab.label,
					["name"] = name,
					["colLetter"] = colLetter,
					["dataType"] = dataType,
					["priceType"] = priceType
				}
			};
			// This is the same sheet-key rule the other settings follow: the label by default, or
			// the owning Tab's DBID when names are not used as sheet IDs.
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["sheetId"] = OwnTab.DBID.ToString();
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);

			SaveThis(sql);
		}
	}
}
