/*
 * Groups a sheet's rule categories and writes no row of its own. Save gives each category these
 * settings and this sheet as owners and itself as parent, then saves the categories in list order.
 */
using System;
using System.Collections.Generic;

namespace MideVan.BillConvert.NonStandardBill.ZBSettingJson
{
	/// <summary>
	/// 计算规则
	/// </summary>
	public class CalculateRule : BaseSetting
    {
		static long m_AutoGenId;

		public List<RuleCategory> ruleCategoryList {get;set;}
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

		internal override string GetDataBaseTable()
		{
			throw new Exception("未实现");
		}
		internal override void Save()
		{
			foreach (var item in ruleCategoryList)
			{
				item.OwnZbSetting = OwnZbSetting;
				item.OwnTab = OwnTab;
				item.ParentBaseSetting = this;
				item.Save();
			}
		}
	}
}
