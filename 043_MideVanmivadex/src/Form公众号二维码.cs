using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    /// <summary>
    /// 公众号二维码：显示在鼠标位置
    /// </summary>
    public class Form公众号二维码 : Form
    {
        private PictureBox pic二维码 = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public Form公众号二维码()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(160, 160);
            this.Controls.Add(pic二维码);
        }

        public void SetImg(Image img)
        {
            pic二维码.Image = img;
        }

        /// <summary>
        /// 窗体显示在该点的左上方
        /// </summary>
        public void SetPosition(Point point)
        {
            this.Location = new Point(point.X - Width, point.Y - Height);
        }
    }
}
