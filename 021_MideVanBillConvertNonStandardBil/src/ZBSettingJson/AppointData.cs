/*
 * Describes one locked or quoted area of a sheet and saves it, then each of its columns, as rows
 * of item_main_appointdata and item_main_appointdatadetail. Its own row id comes from a static
 * counter that advances on every read.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
    /// <summary>
    /// 定义数据对象类
    /// </summary>
    public class AppointData : BaseSetting
    {
        /// <summary>
        /// 自增
        /// </summary>
        static long m_AutoGenId = 0;
        /// <summary>
        /// 范围字符串
        /// </summary>
        public String rangeStr { get; set; }
        /// <summary>
        /// 定义列
        /// </summary>
        public List<AppointColData> colList { get; set; }
        /// <summary>
        /// 自增属性
        /// </summary>
        static internal long AutoGenId {
            // Each read returns the next id, and a reset to 0 makes the next read return 1.
            get
            {
                if (m_AutoGenId <= 0)
                {
                    m_AutoGenId = 1;
                }
                else
                {
                    m_AutoGenId += 1;
                }
                return m_AutoGenId;
            }
            set
            {
                m_AutoGenId = value;
            }
        }
        internal override string GetDataBaseTable()
        {
            return "item_main_appointdata";
        }
        internal override void Save()
        {
            // Restarting the column counter here numbers the field names of each area from field21
            // again.
            AppointColData.AutoGenColIndex = 0;
            this.DBID = AutoGenId;
            SqlStringObj sqlStringObj = new SqlStringObj();            
            sqlStringObj.parms = new Dictionary<string, object>()
            {
              {"dbId",this.DBID},              
              {"sheetId",this.OwnTab.label},
              {"rangeStr",this.rangeStr}
            };
            // The sheet key follows the same IsNameAsSheetId rule as the column rows, so area and
            // column rows use matching keys.
            if (!this.OwnZbSetting.IsNameAsSheetId)
            {
                //重新规则序号可能不对则直接取主键值
                ((Dictionary<string, object>)sqlStringObj.parms)["sheetId"] = this.OwnTab.DBID.ToString();
            }
            sqlStringObj = MideVan.BillConvert.DataBase.Utility.GetInsertSqlWithParam(GetDataBaseTable(), (Dictionary<string, object>)sqlStringObj.parms);
            SaveThis(sqlStringObj);
            // Each column gets its owner links before Save, because AppointColData.Save reads
            // OwnTab, OwnZbSetting and this area's DBID; a null colList throws here after the
            // area's own row has been queued.
            foreach (AppointColData colData in this.colList)
            {
                colData.OwnZbSetting = this.OwnZbSetting;
                colData.OwnTab = this.OwnTab;
                colData.ParentBaseSetting = this;
                colData.Save();
            }
        }
    }
}
