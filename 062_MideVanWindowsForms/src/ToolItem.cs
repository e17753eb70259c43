/*
 * Plain data for one tool entry. Rectangle and MouseState are internal, so only code in this
 * assembly can set its layout area and mouse state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    public class ToolItem
    {
        public Image Image { get; set; }
        public object Tag { get; set; }
        [Description("Item 的大小")]
        public Size ItemSize { get; set; }
        [DefaultValue("toolItem")]
        public string Text { get; set; }
        internal Rectangle Rectangle { get; set; }
        internal EMouseState MouseState { get; set; }
    }
}
