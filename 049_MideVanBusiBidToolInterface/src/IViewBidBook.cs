/*
 * Contract for showing a bid book from one argument string plus many bool switches.
 */
namespace MideVan.BusiBidTool.Interface;

public interface IViewBidBook
{
	/// <summary>
	/// Only the first two flags are required; three optional ones default to false, the rest to
	/// true, and since C# compiles defaults into callers, changing one needs callers rebuilt.
	/// </summary>
	bool ShowBidBook(string strArgument, bool b显示报表, bool b查看器查看, bool boolShow签名信息 = true, bool bool查看招标文件时w显示版本号 = true, bool bool标底显示综合单价分析 = true, bool bool标底显示人材机汇总页签 = true, bool bool标底显示综合单价工料分析 = true, bool bool查看投标书要验证密码 = true, bool is查看投标时显示投标函 = true, bool is查看投标时显示投标接口信息 = true, bool is查看投标时显示工程信息里的投标信息 = true, bool is查看投标时显示签名信息 = true, bool is查看时显示备案签章PDF页签 = true, bool is查看时备案签章PDF可签章操作 = false, bool is查看Load时设置默认显示页签 = false, bool is查看投标时显示投标文件编制附件页签 = true, bool is标书解密后直接是签名P7S文件 = false);
}
