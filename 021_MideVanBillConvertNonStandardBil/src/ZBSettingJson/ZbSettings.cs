/*
 * The root of the tender settings tree and the entry point for writing it into a SQLite database.
 * Save resets the ID counters, clears listSQL and writes the settings row with DBID 1. It then
 * saves each sheet, which in turn saves its areas, columns, rules and cells. Finally it passes
 * listSQL to FlushPool2 on the database exposed through ZbSqliteDatabase.
 */
using System.Collections.Generic;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 招标书设置类
	/// </summary>
	public class ZbSettings : BaseSetting
	{
		#region 公共属性
		/// <summary>
		/// 工作表列表
		/// </summary>
		public List<Tab> sheetsList
		{
			get; set;
		}
		/// <summary>
		/// 当前编辑的步骤
		/// </summary>
		public int editStep
		{
			get; set;
		}
		/// <summary>
		/// 标书清单中的唯一标识
		/// </summary>
		public string zbqdGuid
		{
			get; set;
		}
		/// <summary>
		/// 新一代标准招投标附件系统中诞生的唯一标识
		/// </summary>
		public string fileGuid
		{
			get; set;
		}

		/// <summary>
		/// 当前标书版本
		/// </summary>
		public string version
		{
			get; set;
		}
		/// <summary>
		/// 租户ID
		/// </summary>
		public string tenantId
		{
			get; set;
		}
		/// <summary>
		/// CPU序列号
		/// </summary>
		public string CPUSN
		{
			get; set;
		}
		/// <summary>
		/// 硬盘序列号
		/// </summary>
		public string IDESN
		{
			get; set;
		}
		/// <summary>
		/// 网卡地址
		/// </summary>
		public string MAC
		{
			get; set;
		}
		/// <summary>
		/// 绑定id
		/// </summary>
		public string bdId
		{
			get; set;
		}

		/// <summary>
		/// 绑定编号
		/// </summary>
		public string bdbh
		{
			get; set;
		}
		/// <summary>
		/// 绑定名称
		/// </summary>
		public string bdmc
		{
			get; set;
		}
		/// <summary>
		/// 是否需要计算清单得分
		/// </summary>
		public bool isCalQdScore
		{
			get; set;
		}
		/// <summary>
		/// 是否有绑定参数
		/// </summary>
		public bool isHaveBd
		{
			get; set;
		}
		/// <summary>
		/// 是否有控制价参数
		/// </summary>
		public bool isHaveKzj
		{
			get; set;
		}

		/// <summary>
		/// 业务类型
		/// </summary>
		public string business
		{
			get; set;
		}

		/// <summary>
		/// 项目id
		/// </summary>
		public string businessId
		{
			get; set;
		}
		/// <summary>
		/// Returns ZbSqliteDatabase, which must be set before Save because Save flushes through
		/// this property.
		/// </summary>
		internal override SqliteDatabase SqliteDatabase
		{
			get
			{
				return ZbSqliteDatabase;
			}
		}
		internal SqliteDatabase ZbSqliteDatabase { get; set; }

		public string errorMessage
		{
			get; set;
		}
		/// <summary>
		/// 计算规则使用过程中配置计算出的json
		/// </summary>
		public string CCJson
		{
			get; set;
		}

		bool m_isNameAsSheetId = false;
		/// <summary>
		/// When true, child rows use the sheet label as sheetId and each sheet row uses its label
		/// as dbId. When false, which is the default, they use each Tab's generated DBID.
		/// </summary>
		internal bool IsNameAsSheetId
		{
			get
			{
				return m_isNameAsSheetId;
			}
			set
			{
				m_isNameAsSheetId = value;
			}
		}
		#endregion
		#region 公共方法，获取数据库表名，用于批量数据处理
		internal override string GetDataBaseTable()
		{
			return "zbsetting";
		}
		/// <summary>
		/// Sets each listed counter to 0 so that its next read yields 1.
		/// </summary>
		void RestAutoID()
		{
			Tab.AutoGenId = 0;
			LockData.AutoGenId = 0;
			LockColData.AutoGenId = 0;
			AppointData.AutoGenId = 0;
			AppointColData.AutoGenId = 0;
			CalculateRule.AutoGenId = 0;
			RuleCategory.AutoGenId = 0;
			RuleVariable.AutoGenId = 0;
		}
		internal override void Save()
		{
			// Resetting the counters and clearing listSQL first means a repeated Save does not
			// carry over counter values or statements from an earlier run.
			RestAutoID();
			listSQL.Clear();
			DBID = 1;
			SqlStringObj sql = new SqlStringObj();
			sql.parms = new Dictionary<string, object>
			{
				["dbId"] = DBID,
				["editStep"] = editStep,
				["zbqdGuid"] = zbqdGuid,
				["fileGuid"] = fileGuid,
				["version"] = version,
				["tenantId"] = tenantId,
				["CPUSN"] = CPUSN,
				["IDESN"] = IDESN,
				["MAC"] = MAC,
				["bdId"] = bdId,
				["bdbh"] = bdbh,
				["bdmc"] = bdmc,
				["isCalQdScore"] = isCalQdScore,
				["CCJson"] = CCJson,
				["isHaveBd"] = isHaveBd,
				["isHaveKzj"] = isHaveKzj,
				["business"] = business,
				["businessId"] = businessId,
				["isNameAsSheetId"] = IsNameAsSheetId,

			};
			sql = Utility.GetInsertSqlWithParam(GetDataBaseTable(), sql.parms);
			SaveThis(sql);
			foreach (Tab item in sheetsList)
			{
				// Each Tab is its own OwnTab and takes these settings as its owner, and its
				// children inherit both.
				item.OwnZbSetting = this;
				item.OwnTab = item;
				item.ParentBaseSetting = this;
				item.Save();
			}
			SqliteDatabase.FlushPool2(listSQL, true);
		}


		internal List<SqlStringObj> listSQL = new List<SqlStringObj>();
		#endregion

		internal void SetColLetterToColunmeDataName()
		{
		}



	}
}
