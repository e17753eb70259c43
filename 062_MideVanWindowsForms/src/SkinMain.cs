using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 无系统边框的窗体基类；标题栏、关闭按钮和拖动由子窗体自己画、自己处理。
    /// </summary>
    public class SkinMain : Form
    {
        public SkinMain()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }
    }
}
