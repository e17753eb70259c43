namespace MideVan.ZTB.Common
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 升级提示：nType 为 0 时提示有新版本，为 1 时提示获取版本信息失败；两者都给出下载网站
    /// </summary>
    public class UpgradePromptForm : Form
    {
        private Label labelPrompt;
        private LinkLabel linkLabelWebSite;
        private Button buttonOK;
        private string m_str验证地址;

        public UpgradePromptForm(int nType, string str验证网站, string str验证地址)
        {
            m_str验证地址 = str验证地址;

            labelPrompt = new Label();
            labelPrompt.AutoSize = false;
            labelPrompt.SetBounds(20, 20, 360, 40);
            labelPrompt.Text = nType == 0 ? "发现新版本，请到以下网站下载安装最新版本：" : "获取最新版本信息失败，请检查网络或到以下网站下载安装最新版本：";

            linkLabelWebSite = new LinkLabel();
            linkLabelWebSite.AutoSize = true;
            linkLabelWebSite.Location = new Point(20, 70);
            linkLabelWebSite.Text = str验证网站;
            linkLabelWebSite.LinkClicked += linkLabelWebSite_LinkClicked;

            buttonOK = new Button();
            buttonOK.Text = "确定";
            buttonOK.SetBounds(300, 110, 80, 28);
            buttonOK.DialogResult = DialogResult.OK;

            this.Text = "升级提示";
            this.ClientSize = new Size(400, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = buttonOK;
            this.Controls.Add(labelPrompt);
            this.Controls.Add(linkLabelWebSite);
            this.Controls.Add(buttonOK);
        }

        private void linkLabelWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(m_str验证地址);
        }
    }
}
