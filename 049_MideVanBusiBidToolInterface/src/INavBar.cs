/*
 * Contract for navigation data: each query returns a DataTable of modules, pages, toolbars or
 * toolbar items for a user id, subsystem and pbType, plus two toolbar view actions.
 */
using System.Data;

namespace MideVan.BusiBidTool.Interface;

public interface INavBar
{
	DataTable GetWarranttedModuleBySubSystem(string userId, string subSystemName, string pbType);

	/// <summary>
	/// Page and toolbar-item queries also take an inMenu flag.
	/// </summary>
	DataTable GetWarranttedPageByModule(string userId, string moduleName, bool inMenu, string pbType, string subSystemName);

	DataTable GetWarranttedToolBarBySubSystem(string userId, string subSystemName, string pbType);

	DataTable GetWarranttedToolBarItemByToolBar(string userId, string toolBarName, bool inMenu, string pbType, string subSystemName);

	void ViewZBJ(string toolBarName, string toolBarText);

	void ViewTBJ(string toolBarName, string toolBarText);
}
