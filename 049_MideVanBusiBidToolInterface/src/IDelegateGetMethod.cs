/*
 * Contract with one method returning a string; implementations decide its content.
 */
namespace MideVan.BusiBidTool.Interface;

public interface IDelegateGetMethod
{
	string Get专业String();
}
