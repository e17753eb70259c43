using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    [ToolboxBitmapAttribute(typeof(CheckBox))]
    public class CheckBoxEx : CheckBox
    {
    }
}
