using System.Drawing;
using System.Windows.Forms;
using MideVan.ConstSetting2;

namespace MideVan.ZBTool.ZBUI
{
    /// <summary>
    /// 帮助（没有帮助文件时显示）：技术支持的电话和QQ
    /// </summary>
    public class Form帮助 : Form
    {
        public Form帮助()
        {
            Label lbl帮助 = new Label();
            lbl帮助.Dock = DockStyle.Fill;
            lbl帮助.TextAlign = ContentAlignment.MiddleCenter;
            lbl帮助.Text = string.Format("使用中遇到问题，请联系技术支持。\r\n\r\n服务电话：{0}\r\n服务QQ：{1}",
                SettingClass.Entity地区系统设置.Str服务电话, SettingClass.Entity地区系统设置.Str服务QQ);
            Controls.Add(lbl帮助);
            ClientSize = new Size(360, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "Form帮助";
            Text = "帮助";
        }
    }
}
