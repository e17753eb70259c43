using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    [ToolboxBitmapAttribute(typeof(RadioButton))]
    public class RadioButtonEx : RadioButton
    {
    }
}
