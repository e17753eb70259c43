/*
 * Records one cell binding of a worksheet and writes it as one parameterised insert into the
 * cell-binding table. Save takes the next value of this class's own counter as the row ID. It keys
 * the row to the owning sheet, either by the sheet label or by that Tab's generated ID, and then
 * hands the statement to SaveThis.
 */
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 单元格绑定类，存储单元格绑定信息
	/// </summary>
	public class BindCellData : BaseSetting
	{
		static long m_AutoGenId;

		public int index { get; set; }

		public string cellName { get; set; }

		public string cellLetter { get; set; }

		public bool isEvalTotalPrice { get; set; }

		public int dataType { get; set; }

		public string dataValue { get; set; }

		public string totalPriceType { get; set; }

		public string sheetIdName { get; set; }
		#region 公共方法，获取数据库表名，用于批量数据处理

		/// <summary>
		/// Returns 1 when the counter is zero or negative and increments it otherwise, so every
		/// read uses up one value: after setting 0, reads give 1, 2, 3.
		/// </summary>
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
			return "item_main_bindcelldata";
		}

		internal override void Save()
		{
			DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj
			{
				parms = new Dictionary<string, object>
				{
					["dbId"] = DBID,
					["sheetId"] = OwnTab.label,
					["cellName"] = cellName,
					["cellLetter"] = cellLetter,
					["isEvalTotalPrice"] = isEvalTotalPrice,
					["dataType"] = dataType,
					["dataValue"] = dataValue,
					["totalPriceType"] = totalPriceType,
					["sheetIdName"] = sheetIdName
				}
			};
			// sheetId starts as the sheet label. When the settings do not use names as sheet IDs,
			// it is replaced by the owning Tab's DBID as text.
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["sheetId"] = OwnTab.DBID.ToString();
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);
			SaveThis(sql);
		}
		#endregion
	}
}
