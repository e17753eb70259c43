/*
 * Holds one worksheet's settings and saves everything beneath it. Save first inserts the sheet
 * row. For 2.0.0 and 3.0.0 settings it turns the flat colList into a temporary LockData for
 * lock-type columns and into AppointColData rows for type-0 columns, then saves bound cells. After
 * that it saves lockData, appointData, the calculation rule and price limits when their flags are
 * set. The order matters, because rule variables read the letter map that the column saves fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.NonStandardBill.Enum;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 工作表设置类
	/// </summary>
	public class Tab : BaseSetting
	{
		#region 公共设置属性
		/// <summary>
		/// Sheet表ID
		/// </summary>
		public string sheetId
		{
			get; set;
		}
		/// <summary>
		/// Sheet表名称
		/// </summary>
		public string label
		{
			get; set;
		}
		/// <summary>
		/// 是否为需要锁定的Sheet表
		/// </summary>
		public bool isLock
		{
			get; set;
		}
		/// <summary>
		/// 是否为报价Sheet表
		/// </summary>
		public bool isQuote
		{
			get; set;
		}
		/// <summary>
		/// 锁定范围
		/// </summary>
		public List<string> lockRange
		{
			get; set;
		}
		/// <summary>
		/// 个性化区域
		/// </summary>
		public List<string> appointRange
		{
			get; set;
		}
		/// <summary>
		/// 在工作簿中的序号
		/// </summary>
		public int index
		{
			get; set;
		}

		public LockData lockData { get; set; }

		public AppointData appointData { get; set; }

		public bool isNeedCalculate { get; set; }
		public CalculateRule calculateRule { get; set; }

		public int? thStartIndex { get; set; }
		public int? thEndIndex { get; set; }

		public bool isBindingCol { get; set; }

		public bool isBindingCell { get; set; }

		public List<LockColData> colList { get; set; }

		public List<BindCellData> cellList { get; set; }
		public int? startRow { get; set; }
		public int? endRow { get; set; }

        public bool isSetPrice { get; set; }
        public int? priceStartRow { get; set; }
        public int? priceEndRow { get; set; }

        public List<LimitPrcieData> priceList { get; set; }
		#endregion
		#region 帮助属性
		static long m_AutoGenId;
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
		/// This and the other row helpers below map null or non-positive values to 1. Save uses the
		/// raw nullable values instead.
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
		public int PriceStartRow
		{
			get
			{
				if (priceStartRow == null || priceStartRow <= 0)
				{
					return 1;
				}
				else
				{
					return (int)priceStartRow;
				}
			}
		}

		public int PriceEndRow
		{
			get
			{
				if (priceEndRow == null || priceEndRow <= 0)
				{
					return 1;
				}
				else
				{
					return (int)priceEndRow;
				}
			}
		}
		#endregion
		#region 公共方法，获取数据库表名，用于批量数据处理

		internal override string GetDataBaseTable()
		{
			return "item_main_sheet";
		}
		internal override void Save()
		{
			DBID = AutoGenId;
			SqlStringObj sql = new SqlStringObj();
			sql.parms = new Dictionary<string, object>
			{
				["dbId"] = label,
				["label"] = label,
				["isLock"] = isLock || isBindingCol,
				["isQuote"] = isQuote,
				["lockRange"] = Utility.GetSplteList(lockRange, ","),
				["appointRange"] = Utility.GetSplteList(appointRange, ","),

				["isNeedCalculate"] = isNeedCalculate,
				["index"] = index,
				["thStartIndex"] = thStartIndex,
				["thEndIndex"] = thEndIndex,
				["sheetId"] = sheetId,
				["isBindingCol"] = isBindingCol,
				["isBindingCell"] = isBindingCell,
			};
			if (!OwnZbSetting.IsNameAsSheetId)
			{
				sql.parms["dbId"] = DBID.ToString();
			}
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);

			SaveThis(sql);
			#region 2.0.0版本导出

			if ((Consts.VERSION2_0_0.Equals(OwnZbSetting.version) || Consts.VERSION3_0_0.Equals(OwnZbSetting.version)))
			{
				if (isBindingCol && colList != null)
				{
					// Where returns an empty sequence rather than null. The LockData row is
					// therefore created and saved even when no column has the lock type.
					var  lockColList = colList.Where(c => c.dataType == (int)EnunDataColType.锁定列);
					if(lockColList != null)
					{
						LockColData.AutoGenColIndex = 0;
						lockData = new LockData()
						{
							startRow = this.startRow,
							endRow = this.endRow,
							OwnZbSetting = OwnZbSetting,
							OwnTab = OwnTab,
							ParentBaseSetting = this,                          
						};
                        // LockData.Save overwrites these assignments, giving each column the
                        // LockData as parent so its lockdataId is the new area's DBID.
                        foreach (var item in lockColList)
                            {
                                item.OwnZbSetting = OwnZbSetting;
                                item.OwnTab = OwnTab;
                                item.ParentBaseSetting = this;
                            }
                            lockData.colList = lockColList.ToList<LockColData>();
						lockData.Save();
						// Clearing lockData here keeps the isLock block below from saving a second
						// lock area for this sheet.
						lockData = null;
					}
			
					// Each type-0 column is wrapped in an AppointColData and saved, and the field
					// name generated for it is copied back onto the column.
					var appointColList = colList.Where(c => c.dataType == 0);
					if (appointColList != null)
					{
						AppointColData.AutoGenColIndex = 0;
						foreach (var item in appointColList)
						{
							var acItem = new AppointColData(item)
							{
								OwnZbSetting = OwnZbSetting,
								OwnTab = OwnTab,
								ParentBaseSetting = this,
							};
							acItem.Save();
							item.OwnZbSetting = OwnZbSetting;
							item.OwnTab = OwnTab;
							item.ParentBaseSetting = this;
							item.columndbname = acItem.columndbname;
						}
					}

					

				}

				if(isBindingCell && cellList!=null)
				{
					foreach (var item in cellList)
					{
						item.OwnZbSetting = OwnZbSetting;
						item.OwnTab = OwnTab;
						item.ParentBaseSetting = this;
						item.Save();
					}
				}
			}
			#endregion

			if (isLock && lockData != null)
			{
				lockData.OwnZbSetting = OwnZbSetting;
				lockData.OwnTab = this;
				lockData.ParentBaseSetting = this;
				lockData.Save();

			}

			if (isQuote && appointData != null)
			{
				appointData.OwnZbSetting = OwnZbSetting;
				appointData.OwnTab = this;
				appointData.ParentBaseSetting = this;
				appointData.Save();
			}

			// Calculation rules are saved after all the steps that produce columns, because their
			// column variables resolve letters through Dic列代码to数据字段名 and throw when a letter is
			// missing.
			if (isNeedCalculate && calculateRule != null)
			{
				calculateRule.OwnZbSetting = OwnZbSetting;
				calculateRule.OwnTab = this;
				calculateRule.ParentBaseSetting = this;
				calculateRule.Save();
			}

			// The price fields are copied into a new LimitPriceInfo, whose Save writes one info
			// row and then each priceList entry. priceList must be non-null when isSetPrice is
			// true.
			if (isSetPrice)
			{
				LimitPriceInfo limitPriceInfo = new LimitPriceInfo{
					isSetPrice = this.isSetPrice,
					priceStartRow = this.priceStartRow,
					priceEndRow = this.priceEndRow,
					priceList = this.priceList,	
				 	OwnZbSetting = OwnZbSetting,
								OwnTab = this,
								ParentBaseSetting = this,
				};
				limitPriceInfo.Save();
			}

		}

		#endregion
		/// <summary>
		/// 数据库字段与column映射
		/// </summary>
		public Dictionary<string, string> Dic列代码to数据字段名 = new Dictionary<string, string>();
	}
}
