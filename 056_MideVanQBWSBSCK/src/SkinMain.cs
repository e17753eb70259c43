using System.Windows.Forms;

namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// 无边框窗体基类：标题栏、关闭和拖动由子窗体自己绘制
    /// </summary>
    public class SkinMain : Form
    {
        public SkinMain()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }
    }
}
