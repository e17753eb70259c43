using System.Windows.Forms;

namespace MideVan.TBTool.BaseUI
{
    /// <summary>
    /// 投标工具窗体的基类
    /// </summary>
    public class BaseForm : Form
    {
    }
}
