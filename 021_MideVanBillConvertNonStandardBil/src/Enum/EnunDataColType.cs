using System;

namespace MideVan.BillConvert.NonStandardBill.Enum
{
	/// <summary>
	/// 数据列类型枚举
	/// </summary>
	enum EnunDataColType
	{
		/// <summary>
		/// 锁定列
		/// </summary>
		锁定列 = 1,
		/// <summary>
		/// Takes 2, one past the lock column value.
		/// </summary>
		报价列
	}
}
