/*
 * Describes a locked area of a sheet: its range text, row bounds, edit flags and columns. Save
 * resets the shared column counter, takes an ID and inserts its own row keyed to the sheet. It
 * then saves each column with itself as parent, so every column row carries this area's DBID as
 * lockdataId.
 */
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 锁定区设置类
	/// </summary>
	public class LockData : BaseSetting
    {
		static long m_AutoGenId;
		#region 公共属性
		public string rangeStr { get; set; }
		public int? startRow { get; set; }
		public int? endRow { get; set; }

		public List<LockColData> colList { get; set; }

		public bool hasEditStartRow { get; set; }

		public bool hasEditEndRow { get; set; }
		#endregion
		#region 帮助属性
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

		/// <summary>
		/// A missing or non-positive startRow is treated as row 1. For example, null, 0 and -3 all
		/// give 1, while 5 gives 5. Save stores the raw nullable value, not this one.
		/// </summary>
		public int StartRow
		{
			get
			{
				if (startRow == null || startRow <= 0)
				{
					return 1;
				}
				else
				{
					return (int)startRow;
				}
			}
		}

		public int EndRow
		{
			get
			{
				if (endRow == null || endRow <= 0)
				{
					return 1;
				}
				else
				{
					return (int)endRow;
				}
			}
		}
		#endregion
		#region 公共方法，获取数据库表名，用于批量数据处理

		internal override string GetDataBaseTable()
		{
			return "item_main_lockdata";
		}
		internal override void Save()
		{
			// This reset must come before the column loop so that this area's columns are named
			// from field1 again. colList must be non-null.
			LockColData.AutoGenColIndex = 0;
			DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj();
			sql.parms = new Dictionary<string, object>
			{
				["dbId"] = DBID,
				["sheetId"] = OwnTab.label,
				["rangeStr"] = rangeStr,
				["startRow"] = startRow,
				["endRow"] = endRow,
				["hasEditStartRow"] = hasEditStartRow,
				["hasEditEndRow"] = hasEditEndRow,
			};
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["sheetId"] = OwnTab.DBID.ToString();
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);

			SaveThis(sql);
			foreach (LockColData item in colList)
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
