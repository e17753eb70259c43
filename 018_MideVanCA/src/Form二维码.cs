using System.Drawing;
using System.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 手机证书APP二维码：鼠标移入提示文字时在登录窗口下方显示
    /// </summary>
    public class Form二维码 : Form
    {
        public Form二维码()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(170, 170);
            this.Controls.Add(new PictureBox { Image = Properties.Resources.二维码, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(10, 10), Size = new Size(150, 150) });
        }
    }

    /// <summary>
    /// 统一二维码（地区设置Is是否统一二维码时代替Form二维码）
    /// </summary>
    public class Form统一二维码 : Form二维码
    {
    }
}

namespace MideVan.Common.Security
{
    /// <summary>
    /// 遂宁地区的手机证书APP二维码
    /// </summary>
    public class Form二维码_遂宁 : MideVan.服务CA签名工具.Form二维码
    {
    }
}
