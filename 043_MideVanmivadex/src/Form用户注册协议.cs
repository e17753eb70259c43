using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    /// <summary>
    /// 用户注册协议：显示程序目录下“用户注册协议.txt”，点同意返回OK
    /// </summary>
    public class Form用户注册协议 : Form
    {
        public Form用户注册协议()
        {
            this.Text = "用户注册协议";
            this.Size = new Size(520, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "用户注册协议.txt");
            TextBox txt协议 = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill,
                Text = File.Exists(strFile) ? File.ReadAllText(strFile) : "" };
            Panel pnl按钮 = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            Button btn同意 = new Button { Text = "同意", DialogResult = DialogResult.OK, Location = new Point(300, 8), Size = new Size(90, 28) };
            Button btn取消 = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(400, 8), Size = new Size(90, 28) };
            pnl按钮.Controls.Add(btn同意);
            pnl按钮.Controls.Add(btn取消);
            this.Controls.Add(txt协议);
            this.Controls.Add(pnl按钮);
            this.AcceptButton = btn同意;
            this.CancelButton = btn取消;
        }
    }
}
