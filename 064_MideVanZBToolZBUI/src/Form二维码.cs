using System.Drawing;
using System.Windows.Forms;

namespace MideVan.ZBTool.ZBUI
{
    /// <summary>
    /// 二维码提示窗：鼠标移到状态栏的二维码上时显示，移开时关闭（二维码图片缺失，为空白占位图）
    /// </summary>
    public class Form二维码 : Form
    {
        public Form二维码()
            : this(new Size(230, 230))
        {
        }

        protected Form二维码(Size size)
        {
            PictureBox pic二维码 = new PictureBox();
            pic二维码.Dock = DockStyle.Fill;
            pic二维码.SizeMode = PictureBoxSizeMode.Zoom;
            pic二维码.Image = new Bitmap(size.Width, size.Height);
            Controls.Add(pic二维码);
            ClientSize = size;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Name = "Form二维码";
        }
    }

    /// <summary>
    /// 昆明（筑龙微课）的二维码提示窗
    /// </summary>
    public class Form二维码筑龙微课 : Form二维码
    {
        public Form二维码筑龙微课()
            : base(new Size(300, 300))
        {
            Name = "Form二维码筑龙微课";
        }
    }
}
