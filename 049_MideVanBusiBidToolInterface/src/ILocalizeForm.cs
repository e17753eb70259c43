/*
 * Contract whose Init takes a WinForms Form, tying implementers to System.Windows.Forms.
 */
using System.Windows.Forms;

namespace MideVan.BusiBidTool.Interface;

public interface ILocalizeForm
{
	void Init(Form form);
}
