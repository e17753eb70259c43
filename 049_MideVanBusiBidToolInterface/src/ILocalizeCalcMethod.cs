/*
 * Same parameterless Init shape as ILocalize, but a separate, unrelated contract type.
 */
namespace MideVan.BusiBidTool.Interface;

public interface ILocalizeCalcMethod
{
	void Init();
}
