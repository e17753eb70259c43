/*
 * Contract for a parameterless Init call; implementers define what gets initialized.
 */
namespace MideVan.BusiBidTool.Interface;

public interface ILocalize
{
	void Init();
}
