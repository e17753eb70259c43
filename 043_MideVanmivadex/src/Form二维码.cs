using System.Drawing;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.CA检查.Base
{
    /// <summary>
    /// APP下载二维码：苹果与安卓各一张，鼠标移入APP名称时显示
    /// </summary>
    public class Form二维码 : Form
    {
        public Form二维码(Image img苹果, Image img安卓)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 170);
            Add二维码(img苹果, "苹果", 10);
            Add二维码(img安卓, "安卓", 160);
        }

        private void Add二维码(Image img, string str名称, int left)
        {
            this.Controls.Add(new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(left, 10), Size = new Size(130, 130) });
            this.Controls.Add(new Label { Text = str名称, TextAlign = ContentAlignment.MiddleCenter, Location = new Point(left, 140), Size = new Size(130, 24) });
        }
    }
}

namespace MideVan.mivadex.环境检测
{
    /// <summary>
    /// 签章在子进程（签章子进程调度）中检测：子进程的界面嵌入主窗体给的面板，结果以消息回传。地区组件的签章检测由此类派生，给出检测任务与其余检测
    /// </summary>
    public abstract class Check签章_子进程 : ICheck签章
    {
        /// <summary>
        /// 子进程检测的任务：地区与要检测的签章
        /// </summary>
        protected abstract Class签章检测 Get签章检测();

        public string 检测签章_子进程(显示主窗体信息 classMain)
        {
            签章子进程调度.调用进程检测_界面模式(Get签章检测(), classMain);
            return "";
        }

        public abstract string 检测驱动();
        public abstract bool 检测签章_选择驱动(IWin32Window fm父窗体);
        public abstract string 检测签章_检测证书();
        public abstract string 检测签章_显示控件(Control panel, string pdfFile);
        public abstract string 检测签章_保存签章(string savePdfFile);
        public abstract void Dispose();
    }
}
