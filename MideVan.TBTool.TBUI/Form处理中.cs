using System.Drawing;
using System.Windows.Forms;

namespace MideVan.TBTool.TBUI
{
    /// <summary>
    /// 处理中提示窗体：耗时操作期间显示，完成后由调用者释放
    /// </summary>
    public class Form处理中 : Form
    {
        private Label lbl提示;

        public Form处理中()
        {
            this.lbl提示 = new Label();
            this.SuspendLayout();
            this.lbl提示.Dock = DockStyle.Fill;
            this.lbl提示.Text = "正在处理中，请稍候……";
            this.lbl提示.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(300, 100);
            this.Controls.Add(this.lbl提示);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Name = "Form处理中";
            this.ResumeLayout(false);
        }
    }
}
