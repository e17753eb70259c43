using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.BidBookView.SystemConfig;

namespace MideVan.BidBookView.MainUI
{
    /// <summary>
    /// 标书查看工具主窗体：选择标书文件，按文件类型启动对应的查看工具
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 由标书文件得到查看工具的地址，不认识的文件类型返回空串
        /// </summary>
        public delegate string Valid得到查看工具地址(string strFileName);

        public static Valid得到查看工具地址 DelegateValid得到查看工具地址 = null;

        private static MainForm m_instance = null;

        public static MainForm Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new MainForm();
                }
                return m_instance;
            }
        }

        public MainForm()
        {
            Label labelName = new Label();
            labelName.AutoSize = false;
            labelName.SetBounds(20, 30, 460, 40);
            labelName.TextAlign = ContentAlignment.MiddleCenter;
            labelName.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            labelName.Text = ConfigInfo.查看工具名称;

            Button button打开标书 = new Button();
            button打开标书.Text = "打开标书文件...";
            button打开标书.SetBounds(180, 90, 140, 32);
            button打开标书.Click += button打开标书_Click;

            Label labelInfo = new Label();
            labelInfo.AutoSize = false;
            labelInfo.SetBounds(20, 150, 460, 40);
            labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            labelInfo.Text = "版本：" + ConfigInfo.查看工具版本号 + "（" + ConfigInfo.查看工具更新时间 + "）\r\n服务电话：" + ConfigInfo.服务电话 + "  服务QQ：" + ConfigInfo.服务QQ;

            this.Text = ConfigInfo.查看工具名称;
            this.ClientSize = new Size(500, 210);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(labelName);
            this.Controls.Add(button打开标书);
            this.Controls.Add(labelInfo);
        }

        private void button打开标书_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                string strExe = DelegateValid得到查看工具地址(dialog.FileName);
                if (strExe.Length == 0)
                {
                    MideVanMessageBox.ShowWarning("不能查看此类型的文件：" + Path.GetFileName(dialog.FileName));
                }
                else if (!File.Exists(strExe))
                {
                    MideVanMessageBox.ShowWarning("没有安装此类文件的查看工具：" + strExe);
                }
                else
                {
                    MainUICommon.OpenProcess(strExe, "\"" + dialog.FileName + "\"", true);
                }
            }
        }
    }
}
