/*
 * Contract for the main window that other modules call to change menu items and status, reload
 * project data, refresh grids, read company identity values and show bid files. Menu items are
 * addressed by their string name in every menu method, so callers and implementer must agree on
 * those names.
 */
using System.Collections.Generic;
using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.SystemConfig;
using Project = MideVan.BillConvert.SqliteToJson.Project;
using UnitProjectNode = MideVan.BillConvert.SqliteToJson.UnitProjectNode;

namespace MideVan.BusiBidTool.Interface;

public interface IMainForm
{
	void EnableNavBarItem(bool enabled);

	void SetStatusInfo();

	void 刷新菜单();

	void SetMenuItemVisible(string itemName, bool visible);

	void SetMenuItemEnable(string itemName, bool enbale);

	void SetMenuItemToolTip(string itemName, string strToolTip);

	void SetMenuItemText(string itemName, string text);

	/// <summary>
	/// beginGroup is nullable and is null when the caller omits it.
	/// </summary>
	void SetMenuItemInfo(string itemName, string text, bool visible, int width, int height, bool? beginGroup = null);

	/// <summary>
	/// Only orgCode is required; the name and serial number default to empty strings and the
	/// dictionary to null.
	/// </summary>
	bool GetNewLicInfo(string orgCode, string orgName = "", Dictionary<string, string> dict证书信息 = null, string str证书序列号 = "");

	void Reload本工程的数据(Project project, bool b只更新标段 = false);

	void UpdateGrid(UnitProjectNode nodeUnitTarget, List<UIRefreshBase> listUIRefresh);

	string GetBaseInfo企业唯一识别码();

	string GetBaseInfo验证企业机构代码();

	Info其他补充 GetBaseInfo验证其他补充();

	bool ShowBidBook(string strFileName, Enum清单文件类型 ntFileType);

	/// <summary>
	/// Overload of the enum version that takes the file suffix as a string.
	/// </summary>
	bool ShowBidBook(string strFileName, string str标书文件后缀);

	void OpenFormAction(string strActionName);
}
