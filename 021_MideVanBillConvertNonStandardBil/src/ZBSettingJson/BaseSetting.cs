/*
 * Abstract base for the settings objects: each subclass names its table and builds its own insert
 * statement, and SaveThis adds that statement to the owning ZbSettings' listSQL and passes the
 * whole list to FlushPool2 on the database reached through the SqliteDatabase property.
 */
using System;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
    /// <summary>
    /// 基础设置对象
    /// </summary>
    public abstract class BaseSetting
    {
        /// <summary>
        /// 保存数据库
        /// </summary>
        abstract internal void Save();
        /// <summary>
        /// 获取数据库表
        /// </summary>
        abstract internal string GetDataBaseTable();
        /// <summary>
        /// 保存当前用的
        /// </summary>
        /// <param name="sqlStringObj"></param>
        internal void SaveThis(SqlStringObj sqlStringObj)
        {
            // A ZbSettings object uses its own list; any other object reaches the list through
            // OwnZbSetting, which must be set before Save.
            if (this is ZbSettings)
            {
                ((this as ZbSettings).listSQL).Add(sqlStringObj);
                ((IDatabase)SqliteDatabase).FlushPool2((this as ZbSettings).listSQL, false);
            }
            else
            {
                OwnZbSetting.listSQL.Add(sqlStringObj);
                ((IDatabase)SqliteDatabase).FlushPool2(OwnZbSetting.listSQL, false);
            }
        }
        /// <summary>
        /// 获取数据库操作对象
        /// </summary>
        internal virtual SqliteDatabase SqliteDatabase
        {
            get
            {                
                // Delegates to the owning ZbSettings; the property is virtual, so a subclass can
                // supply its own database.
                return this.OwnZbSetting.SqliteDatabase;
            }
        }
        /// <summary>
        /// 上级以便使用
        /// </summary>
        internal BaseSetting ParentBaseSetting { get; set; }
        /// <summary>
        /// 所属真正的Zb对象
        /// </summary>
        internal ZbSettings OwnZbSetting { get; set; }
        /// <summary>
        /// 所属Tab
        /// </summary>
        internal Tab OwnTab { get; set; }
        /// <summary>
        /// 数据库id DBID
        /// </summary>
        internal Int64 DBID { get; set; }

        /// <summary>
        /// 无参构造函数
        /// </summary>
        protected BaseSetting()
        { }
    }
}
