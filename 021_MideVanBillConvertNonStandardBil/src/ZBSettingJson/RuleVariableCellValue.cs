/*
 * A value attached to a sheet-type rule variable. It is saved as a row that links both to the
 * variable and, through the variable's parent, to the rule category.
 */
using MideVan.BillConvert.DataBase;
using System.Collections.Generic;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 规则变量的值
	/// </summary>
	public class RuleVariableCellValue : BaseSetting
    {
        static long m_AutoGenId;
		public decimal? cellDataValue { get; set; }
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
        #region 公共方法，获取数据库表名，用于批量数据处理
        internal override string GetDataBaseTable()
		{
			return "item_main_rulevariablecellvalue";
		}
		internal override void Save()
		{
			DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj();
			sql.parms = new Dictionary<string, object>
			{
				["dbId"] = DBID,
				["sheetId"] = OwnTab.label,
				["calculateruleId"] = ParentBaseSetting.ParentBaseSetting.DBID,
                ["calculaterulevariableId"] = ParentBaseSetting.DBID,
			};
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
