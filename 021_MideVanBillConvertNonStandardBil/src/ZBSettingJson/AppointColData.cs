/*
 * Describes one bound column of a locked or quoted area and saves it as a row of
 * item_main_appointdatadetail. AppointData.Save resets the shared column counter and then saves
 * each of its columns, so the columns of one area get the data field names field21, field22 and so
 * on. Each column letter is also recorded in the owning tab's letter-to-field map. Row ids and
 * field numbers come from static counters that advance on every read.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
    /// <summary>
    /// 制定列数据
    /// </summary>
    public class AppointColData : BaseSetting
    {
        /// <summary>
        /// 字段名称前缀
        /// </summary>
        public const String strFiledNamePrefix = "field";
        /// <summary>
        /// 固定从XX序号开始
        /// </summary>
        public static readonly int int固定从XX序号开始 = 20;
        /// <summary>
        /// 自增
        /// </summary>
        static long m_AutoGenId = 0;
        /// <summary>
        /// 列名
        /// </summary>
        public String colName { get; set; }
        /// <summary>
        /// 列字母
        /// </summary>
        public String colLetter { get; set; }
        /// <summary>
        /// 构造函数(锁定表的列数据构建锁列数据)
        /// </summary>
        public AppointColData(LockColData lockColData)
        {
            // A null source leaves every property at its default, including isQuote as false.
            if (lockColData == null)
            {
                return;
            }
            this.colName = lockColData.colName;
            this.colLetter = lockColData.colLetter;
            this.dataType = lockColData.dataType;
            this.isCal = lockColData.isCal;
            this.isUnitPrice = lockColData.isUnitPrice;
            this.isQuantity = lockColData.isQuantity;
            this.isUnitPriceComposition = lockColData.isUnitPriceComposition;
            this.isPrice = lockColData.isPrice;
            // A column built from a locked column is marked as quoted, whatever the source held.
            this.isQuote = true;
        }
        /// <summary>
        /// 是否报价
        /// </summary>
        public bool isQuote { get; set; }
        /// <summary>
        /// 数据类型1.number 2.string
        /// </summary>
        public int dataType { get; set; }
        /// <summary>
        /// 是否进行统计
        /// </summary>
        public bool isCal { get; set; }
        /// <summary>
        /// 对应数据字段
        /// </summary>
        public String columndbname { get; set; }
        /// <summary>
        /// 方便web方编更新的标记
        /// </summary>
        public Boolean isQuoteColumn { get; set; }
        
        /// <summary>
        /// 业务类型
        /// </summary>
        public String businessType { get; set; }
        /// <summary>
        /// 是否单价
        /// </summary>
        public Boolean isUnitPrice { get; set; }
        /// <summary>
        /// 是否工程量
        /// </summary>
        public Boolean isQuantity { get; set; }
        /// <summary>
        /// 是否单价构成
        /// </summary>
        public Boolean isUnitPriceComposition { get; set; }
        /// <summary>
        /// 是否金额
        /// </summary>
        public Boolean isPrice { get; set; }
        /// <summary>
        /// 自增属性
        /// </summary>
        static internal long AutoGenId
        {
            get
            {
                // Every read advances the process-wide counter: after a reset to 0 the first read
                // returns 1, the next 2, and so on, and setting 5 makes the next read return 6.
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
        /// <summary>
        /// 自增属性
        /// </summary>
        static internal long AutoGenColIndex
        {
            // Same counting as AutoGenId, but for field-name numbers; AppointData.Save sets it to
            // 0 so that each area's columns start again at 1.
            get
            {
                if (m_AutoGenColIndex <= 0)
                {
                    m_AutoGenColIndex = 1;
                }
                else
                {
                    m_AutoGenColIndex += 1;
                }
                return m_AutoGenColIndex;
            }
            set
            {
                m_AutoGenColIndex = value;
            }
        }
        static long m_AutoGenColIndex = 0;
        /// <summary>
        /// 获取数据库表
        /// </summary>
        /// <returns></returns>
        internal override string GetDataBaseTable()
        {
            return "item_main_appointdatadetail";
        }
        /// <summary>
        /// 保存
        /// </summary>
        internal override void Save()
        {
            // DBID is taken from the shared counter before the insert parameters are built,
            // because they include it.
            this.DBID = AutoGenId;
            SqlStringObj sqlStringObj = new SqlStringObj();            
            // Example: the first column saved after the reset reads AutoGenColIndex as 1, giving
            // 20 + 1 and the name field21, and the third column gets field23.
            columndbname = strFiledNamePrefix + (int固定从XX序号开始 + AutoGenColIndex);
            sqlStringObj.parms = new Dictionary<string, object>()
            {
              {"dbId",this.DBID},
              {"sheetId",this.OwnTab.label},
              {"appointdataId",this.ParentBaseSetting.DBID},
              {"colName",colName},
              {"colLetter",colLetter},
              {"isQuote",isQuote},
              {"dataType",dataType},
              {"isCal",isCal},
              {"columndbname",columndbname},
              {"isQuoteColumn", isQuoteColumn},
              {"businessType", businessType},
              {"isUnitPrice", isUnitPrice},
              {"isQuantity", isQuantity},
              {"isUnitPriceComposition", isUnitPriceComposition},
              {"isPrice", isPrice}
            };
            // When IsNameAsSheetId is false, the sheet key is the tab's DBID instead of its label.
            if (!this.OwnZbSetting.IsNameAsSheetId)
            {
                //重新规则序号可能不对则直接取主键值
                ((Dictionary<string, object>)sqlStringObj.parms)["sheetId"] = this.OwnTab.DBID.ToString();
            }
            //add cache, the data field name for per tab
            if (!this.OwnTab.Dic列代码to数据字段名.ContainsKey(colLetter))
            {                
                // The map is filled before the insert is queued, so a letter already bound in the
                // same tab throws before its row is added.
                this.OwnTab.Dic列代码to数据字段名.Add(colLetter, columndbname);
            }
            else
            {
                throw new Exception(this.OwnTab.label + "：【" + colLetter + "】列出现重复的锁定或报价区重合列。");
            }
            // The parameter dictionary is turned into an insert statement for this class's table
            // and handed to SaveThis.
            sqlStringObj = MideVan.BillConvert.DataBase.Utility.GetInsertSqlWithParam(GetDataBaseTable(), (Dictionary<string, object>)sqlStringObj.parms);
            SaveThis(sqlStringObj);
            
        }
    }
}
