using System.Windows.Forms;

namespace MideVan.SOLSAVIO.UI
{
    /// <summary>
    /// 一键修复后全部通过时的提示
    /// </summary>
    public class Form修复完成提示 : Form提示
    {
        public static void Show显示(Form fm父窗体)
        {
            Form修复完成提示 fm = new Form修复完成提示();
            fm.单按钮显示设置("消息", "驱动环境修复完成！");
            fm.ShowDialog(fm父窗体);
            if (!fm.IsDisposed)
            {
                fm.Dispose();
            }
        }
    }
}
