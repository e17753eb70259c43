/*
 * One calculation rule within a sheet's rule set. Save takes an ID and inserts the rule's type,
 * external id, name, explanation and version, keyed to the sheet. It then saves each rule variable
 * with this category as parent, so each variable can store this DBID and use ruleName in its error
 * text.
 */
using MideVan.BillConvert.DataBase;
using System.Collections.Generic;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
    /// <summary>
    /// 规则集合
    /// </summary>
    public class RuleCategory : BaseSetting
    {
        static long m_AutoGenId;
        /// <summary>
        /// 对ZB规则中的“id”节点的对应属性
        /// </summary>
        public long? id { get; set; }
        public string ruleType { get; set; }
        public string ruleName { get; set; }
        public string  ruleExplain { get; set; }

        public string ruleVersion { get; set; }
        public List<RuleVariable> ruleVariables { get; set; }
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
			return "item_main_calculaterule";
		}
		internal override void Save()
		{
            DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj();
			// ruleType is set twice in this initializer. The indexer form simply assigns the same
			// key again, so only one entry remains.
			sql.parms = new Dictionary<string, object>
			{
				["dbId"] = DBID,
				["sheetId"] = OwnTab.label,
				["ruleType"] = ruleType,
				["id"] = id,
				["ruleType"] = ruleType,
				["ruleName"] = ruleName,
				["ruleExplain"] = ruleExplain,
				["ruleVersion"] = ruleVersion,
			};
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["sheetId"] = OwnTab.DBID.ToString();
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);

			SaveThis(sql);
			// ruleVariables must be non-null. The variables are saved after this row so each one
			// reads the DBID just assigned.
			foreach (RuleVariable item in ruleVariables)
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
