using System.Drawing;
using System.Windows.Forms;
using MideVan.BusiBidTool.API;

namespace MideVan.BusiBidTool.MainUI.New
{
    /// <summary>
    /// 启动界面：显示系统名称，主窗体显示出来后关闭
    /// </summary>
    public class LogoForm : Form
    {
        public LogoForm()
        {
            Label labelName = new Label();
            labelName.Dock = DockStyle.Fill;
            labelName.TextAlign = ContentAlignment.MiddleCenter;
            labelName.Font = new Font(this.Font.FontFamily, 16F, FontStyle.Bold);
            labelName.Text = ConfigInfo.商务标编制系统窗体显示名称 + "\r\n\r\n正在启动，请稍候……";

            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 260);
            this.Controls.Add(labelName);
        }
    }
}
