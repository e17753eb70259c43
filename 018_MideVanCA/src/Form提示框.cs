using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 软证书到期提示：已过期，或还有几天过期（可选择立即去验证）
    /// </summary>
    public class Form提示框 : BaseFormStyle2
    {
        private readonly Label lbl提示 = new Label { Location = new Point(20, 50), Size = new Size(380, 60) };
        private readonly ButtonEx2 btn去验证 = new ButtonEx2 { Text = "去验证", Location = new Point(220, 120), Size = new Size(80, 28), Visible = false };
        private readonly ButtonEx2 btn确定 = new ButtonEx2 { Text = "确 定", Location = new Point(310, 120), Size = new Size(80, 28) };

        /// <summary>是否点击了“去验证”</summary>
        public bool BL是否去验证 { get; private set; }

        /// <summary>i类型为2时提示软证书已过期</summary>
        public Form提示框(int i类型) : this()
        {
            lbl提示.Text = i类型 == 2 ? "软证书已过期，请重新验证数字证书！" : string.Empty;
        }

        /// <summary>还有str天数天到期（到期时间str到期时间）</summary>
        public Form提示框(string str天数, string str到期时间) : this()
        {
            lbl提示.Text = "软证书将在" + str天数 + "天后（" + str到期时间 + "）过期，是否现在去验证？";
            btn去验证.Visible = true;
        }

        private Form提示框()
        {
            this.FormTitle = "提示";
            this.ClientSize = new Size(420, 170);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.AddRange(new Control[] { lbl提示, btn去验证, btn确定 });
            btn去验证.Click += (s, e) => { BL是否去验证 = true; Close(); };
            btn确定.Click += (s, e) => Close();
        }
    }
}
