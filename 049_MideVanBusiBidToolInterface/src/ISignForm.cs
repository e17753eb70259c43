/*
 * Exposes a destination file name and an encryption flag to callers.
 */
namespace MideVan.BusiBidTool.Interface;

public interface ISignForm
{
	string GetDestFileName();

	bool GetIsEncrypted();
}
