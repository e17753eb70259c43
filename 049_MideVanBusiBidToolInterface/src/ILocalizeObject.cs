/*
 * Init takes an untyped object; implementers must check or cast it themselves.
 */
namespace MideVan.BusiBidTool.Interface;

public interface ILocalizeObject
{
	void Init(object obj);
}
