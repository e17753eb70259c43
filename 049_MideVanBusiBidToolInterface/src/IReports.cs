/*
 * Report contract driven by file paths, a DataSet with a report object, a page number and a tag
 * string; report and bookmark values come back as object, and it extends IDisposable.
 */
using System;
using System.Data;
using MideVan.BusiBidTool.API;
using 清单文件类型 = MideVan.BillConvert.API.清单文件类型;

namespace MideVan.BusiBidTool.Interface;

public interface IReports : IDisposable
{
	void 加载模板(string filePath);

	void 配置数据源(DataSet dt数据源, string str序号, object obj报表对象, 清单文件类型 enum清单类型);

	void 导出为Excel格式(string filePath);

	void 导出为PDF格式(string filePath);

	/// <summary>
	/// Returned as object, so callers must cast to the concrete report type.
	/// </summary>
	object 获取报表();

	void 添加章节(object sender, bool 是否定位页签);

	void 设置初始页(int iPageNum);

	void 设置标签(string str标签名称);

	object 获取报表书签();

	void Dispose();
}
