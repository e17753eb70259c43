using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;
using MideVan.Windows.Forms;

namespace MideVan.SOLSAVIO.UI
{
    /// <summary>
    /// 结果页右键弹出的导入导出：导出驱动检测压缩包（含已下载的检测文件与驱动），或导入别处导出的压缩包
    /// </summary>
    public class Form导入导出 : SkinMain
    {
        /// <summary>
        /// 是否启用右键导入导出
        /// </summary>
        public static bool Is启用导入导出 = true;

        private Check环境 check环境;
        private ButtonEx2 btn导出;
        private ButtonEx2 btn导入;

        public static void Show窗体(Form fm父窗体, Point point, Check环境 check环境)
        {
            Form导入导出 fm = new Form导入导出(check环境);
            fm.StartPosition = FormStartPosition.Manual;
            fm.Location = point;
            fm.Show(fm父窗体);
        }

        private Form导入导出(Check环境 _check环境)
        {
            check环境 = _check环境;
            btn导出 = New按钮("导出", 0);
            btn导入 = New按钮("导入", 1);
            btn导出.Click += new EventHandler(btn导出_Click);
            btn导入.Click += new EventHandler(btn导入_Click);
            this.Controls.Add(btn导出);
            this.Controls.Add(btn导入);
            this.BackColor = Color.White;
            this.ClientSize = new Size(100, 64);
            this.ShowInTaskbar = false;
            this.Deactivate += (sender, e) => Close();
        }

        private ButtonEx2 New按钮(string text, int index)
        {
            ButtonEx2 btn = new ButtonEx2();
            btn.Text = text;
            btn.Font = new Font("微软雅黑", 10.5f);
            btn.Location = new Point(2, 2 + index * 31);
            btn.Size = new Size(96, 29);
            btn.DefaultBackColor = Color.White;
            btn.ActiveBackColor = Color.FromArgb(232, 241, 253);
            btn.ClickBackColor = Color.FromArgb(232, 241, 253);
            btn.DefaultForeColor = Color.FromArgb(51, 51, 51);
            btn.ActiveForeColor = Color.FromArgb(15, 99, 235);
            btn.ClickForeColor = Color.FromArgb(15, 99, 235);
            return btn;
        }

        /// <summary>
        /// 先下载全部检测项的文件，再打包导出，返回错误信息
        /// </summary>
        public static string Do导出(Check环境 check环境, string strExportFile)
        {
            string strError = string.Empty;
            foreach (Base检测项配置 item in check环境.listBase检查配置())
            {
                strError += item.Down下载所有文件_导出使用();
            }
            if (strError.Length > 0)
            {
                return strError;
            }
            return MideVan.SOLSAVIO.Common.Common.Export导出驱动检测压缩包(strExportFile);
        }

        private void btn导出_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "驱动检测压缩包|*.7z";
            dialog.FileName = "驱动检测.7z";
            Form owner = this.Owner;
            Hide();
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                string strError = Do导出(check环境, dialog.FileName);
                Form提示.单按钮确认窗体("消息", strError.Length == 0 ? "导出成功！" : "导出失败：" + strError, owner);
            }
            Close();
        }

        private void btn导入_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "驱动检测压缩包|*.7z";
            Form owner = this.Owner;
            Hide();
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                string strError = MideVan.SOLSAVIO.Common.Common.Import导入驱动检测压缩包(dialog.FileName);
                Form提示.单按钮确认窗体("消息", strError.Length == 0 ? "导入成功！" : strError, owner);
            }
            Close();
        }
    }
}
