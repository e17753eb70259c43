/*
 * Declares a single parameterless install operation that implementers must supply.
 */
namespace MideVan.BusiBidTool.Interface;

public interface IDelegate
{
	void InstallDelegate();
}
