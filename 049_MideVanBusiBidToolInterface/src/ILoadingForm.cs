/*
 * Lets callers push a status text to a loading display implementation.
 */
namespace MideVan.BusiBidTool.Interface;

public interface ILoadingForm
{
	void SetLoadingMessage(string message);
}
