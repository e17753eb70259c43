using System.Windows.Forms;

namespace MideVan.ZBTool.BaseUI
{
    /// <summary>
    /// 招标工具窗体的基类
    /// </summary>
    public class BaseForm : Form
    {
    }
}
