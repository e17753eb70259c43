/*
 * Contract whose Init is handed the main window as an IMainForm.
 */
namespace MideVan.BusiBidTool.Interface;

public interface ILocalizeMainMenu
{
	void Init(IMainForm imainform);
}
