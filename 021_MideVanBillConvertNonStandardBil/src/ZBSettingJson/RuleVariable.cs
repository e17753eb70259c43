/*
 * A variable of a calculation rule, saved as a row linked to its RuleCategory. For a column-type
 * variable, Save looks up the column letter held in dataValue in the owning Tab's letter-to-field
 * map and stores the matching field name. It throws if the letter is unknown. For a sheet-type
 * variable, it saves an extra cell-value row after its own row.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
    /// <summary>
    /// 计算规则中的变量
    /// </summary>
    public class RuleVariable :BaseSetting
    {
        static long m_AutoGenId;
        public long? id { get; set; }
        public string dataName { get; set; }
        public string dataKey { get; set; }
        public int? dataType { get; set; }
        public string dataValue { get; set; }
        public int? dataOrigin { get; set; }

        public RuleVariableCellValue ruleVariableCellValue { get; set; }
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

        #region 公共方法，获取数据库表名，用于批量数据处理
        internal override string GetDataBaseTable()
        {
            return "item_main_rulevariable";
        }
        internal override void Save()
        {
            DBID = AutoGenId;
            SqlStringObj sql = new SqlStringObj();
            sql.parms = new Dictionary<string, object>
            {
                ["dbId"] = DBID,
                ["sheetId"] = OwnTab.label,
                ["calculateruleId"] = ParentBaseSetting.DBID,
                ["id"] = id,
                ["dataName"] = dataName,
                ["dataKey"] = dataKey,
                ["dataType"] = dataType,
                ["dataValue"] = dataValue,
                ["dataOrigin"] = dataOrigin,
            };
            if (!OwnZbSetting.IsNameAsSheetId)
            {
                sql.parms["sheetId"] = OwnTab.DBID.ToString();
            }

            // The nullable int and the enum's numeric value are both turned into decimal strings,
            // which match only when the numbers are equal. A null dataType skips this branch.
            if (dataType !=null && dataType.ToString() == ((int)Enum规则引擎数据类型.数据列).ToString("d"))
            {
                // The lookup succeeds only if a column with that letter was saved earlier on the
                // same Tab. Tab.Save therefore saves columns before it saves calculation rules.
                if (OwnTab.Dic列代码to数据字段名.ContainsKey(dataValue))
                {
                    columndbname = OwnTab.Dic列代码to数据字段名[dataValue];
                    sql.parms["columndbname"] =columndbname;
                }
                else
                {
                    // The cast relies on the parent being a RuleCategory, as RuleCategory.Save
                    // sets it.
                    throw new Exception(OwnTab.label + "表：" + "【" + (ParentBaseSetting as RuleCategory).ruleName + "】" + "计算规则中变量列没有找到相关区域设置。");
                }
            }

            sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);
            SaveThis(sql);
            // The cell-value row is created after this variable's own insert, so it can store this
            // DBID. Any ruleVariableCellValue read from input is replaced here.
            if (dataType !=null && dataType.ToString() == ((int)Enum规则引擎数据类型.工作表).ToString("d"))
            {
                ruleVariableCellValue = new RuleVariableCellValue();
                ruleVariableCellValue.OwnZbSetting = OwnZbSetting;
                ruleVariableCellValue.OwnTab = OwnTab;
                ruleVariableCellValue.ParentBaseSetting = this;
                ruleVariableCellValue.Save();
            }
        }
        #endregion
    }
}
