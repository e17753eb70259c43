/*
 * Describes one column of a locked area and saves it as a row linked to its parent area through
 * lockdataId. Save allocates a row ID and a column field name and records the mapping from column
 * letter to field name on the owning Tab. RuleVariable later uses that map to resolve column
 * variables. A letter already mapped on the same sheet is rejected with an exception.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 锁定列设置类，对应的唯一子类是报价列类。
	/// </summary>
	public class LockColData : BaseSetting
    {
		public const string strFiledNamePrefix = "field";
		public static readonly int int固定从XX序号开始;
		static long m_AutoGenId;
		/// <summary>
		/// This column counter is shared by all instances. LockData.Save and Tab.Save set it to 0
		/// before saving a group of columns, so the field names restart at field1.
		/// </summary>
		static long m_AutoGenColIndex;

		public string colName { get; set; }
		public string colLetter { get; set; }

		public bool isQd { get; set; }

		public int dataType { get; set; }
		public bool isCal { get; set; }
		public bool isUnitPrice { get; set; }
		public bool isQuantity { get; set; }
		public bool isUnitPriceComposition { get; set; }
		public bool isPrice { get; set; }


		public string columndbname { get; set; }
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
		internal static long AutoGenColIndex
		{
			get
			{
				if (m_AutoGenColIndex <= 0) m_AutoGenColIndex = 1;
				else m_AutoGenColIndex++;
				return m_AutoGenColIndex;
			}
			set
			{
				m_AutoGenColIndex = value;
			}
		}

		#region 公共方法，获取数据库表名，用于批量数据处理

		internal override string GetDataBaseTable()
		{
			return "item_main_lockdatacol";
		}
		internal override void Save()
		{
			DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj();
			// int固定从XX序号开始 is never assigned, so it stays 0. After a counter reset, the first
			// column therefore gets field1 and the second gets field2.
			columndbname = strFiledNamePrefix + (int固定从XX序号开始 + AutoGenColIndex).ToString();
			sql.parms = new Dictionary<string, object>
			{
				["dbId"] = DBID,
				["sheetId"] = OwnTab.label,
				["lockdataId"] = ParentBaseSetting.DBID,
				["colName"] = colName,
				["colLetter"] = colLetter,
				["isQd"] = isQd,
				["dataType"] = dataType,
				["isCal"] = isCal,
				["columndbname"] = columndbname,
				["isUnitPrice"] = isUnitPrice,
				["isQuantity"] = isQuantity,
				["isUnitPriceComposition"] = isUnitPriceComposition,
				["isPrice"] = isPrice,

			};
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["sheetId"] = OwnTab.DBID.ToString();
			}
			// The duplicate check runs before the insert is built, so a repeated letter throws
			// before any statement for this column is handed over.
			if (OwnTab.Dic列代码to数据字段名.ContainsKey(colLetter))
			{
				throw new Exception(OwnTab.label + "：【" + colLetter + "】列出现重复的锁定或报价区重合列。");
			}
			else
			{
				OwnTab.Dic列代码to数据字段名.Add(colLetter, columndbname);
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);

			SaveThis(sql);
		}
		#endregion
	}
}
