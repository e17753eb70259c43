using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.mivadex.环境检测
{
    /// <summary>
    /// CA签名检测：选证书类型后浏览证书或签名加密，结果显示在下方
    /// </summary>
    public class Form签名检测 : Form
    {
        private ICheckCA签名 checkCA签名;
        private ComboBox cmb证书类型 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(40, 50), Width = 200 };
        private UC签名检测结果 uc检测结果 = new UC签名检测结果 { Location = new Point(40, 150), Visible = false };

        public Form签名检测(ICheckCA签名 _checkCA签名)
        {
            checkCA签名 = _checkCA签名;
            this.BackColor = Color.White;
            this.ClientSize = new Size(944, 461);
            Label lb返回 = new Label { Text = "<返回", AutoSize = true, Location = new Point(12, 9), Cursor = Cursors.Hand };
            lb返回.Click += (sender, e) => this.Close();
            ButtonEx2 btn浏览证书 = new ButtonEx2 { Text = "浏览证书", Location = new Point(260, 45), Size = new Size(120, 32), Radius = 8 };
            ButtonEx2 btn签名加密 = new ButtonEx2 { Text = "签名加密", Location = new Point(400, 45), Size = new Size(120, 32), Radius = 8 };
            btn浏览证书.Click += btn浏览证书_Click;
            btn签名加密.Click += btn签名加密_Click;
            this.Controls.AddRange(new Control[] { lb返回, cmb证书类型, btn浏览证书, btn签名加密, uc检测结果 });
            cmb证书类型.Items.AddRange(checkCA签名.list证书类型().ToArray());
            if (cmb证书类型.Items.Count > 0) cmb证书类型.SelectedIndex = 0;
        }

        private void btn浏览证书_Click(object sender, EventArgs e)
        {
            Enum证书检测结果 result = checkCA签名.检测签名_浏览证书(cmb证书类型.SelectedItem as 证书类型);
            埋点操作.Writelog(Enum埋点操作.点击检测证书, Enum埋点界面.环境检测, Enum埋点模块.CA签名, "浏览证书", result.ToString(), "");
            uc检测结果.Set检测结果(result, "");
            Show结果();
        }

        private void btn签名加密_Click(object sender, EventArgs e)
        {
            Enum证书检测结果 result = checkCA签名.检测签名_签名加密(cmb证书类型.SelectedItem as 证书类型);
            埋点操作.Writelog(Enum埋点操作.点击签名, Enum埋点界面.环境检测, Enum埋点模块.CA签名, "签名加密", result.ToString(), "");
            uc检测结果.Set签名结果(result, "签名加密");
            Show结果();
        }

        private void Show结果()
        {
            uc检测结果.Visible = true;
            uc检测结果.SetShow();
        }
    }
}
