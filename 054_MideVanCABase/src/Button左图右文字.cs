using System.Drawing;
using System.Windows.Forms;

namespace MideVan.CA检查.Base
{
    /// <summary>
    /// 图片在左、文字在右的按钮
    /// </summary>
    public class Button左图右文字 : Button
    {
        public Button左图右文字()
        {
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }
}
