using System.Drawing;
using System.Windows.Forms;
using MideVan.ConstSetting2;

namespace MideVan.ZBTool.ZBUI
{
    /// <summary>
    /// 关于：系统名称、版本号、发布时间和技术支持电话
    /// </summary>
    public class Form关于 : Form
    {
        public Form关于()
        {
            Label lbl信息 = new Label();
            lbl信息.Dock = DockStyle.Fill;
            lbl信息.TextAlign = ContentAlignment.MiddleCenter;
            lbl信息.Text = string.Format("{0}\r\n\r\n版本号：{1}\r\n发布时间：{2}\r\n技术支持：{3}",
                SettingClass.Entity地区系统设置.Str招标编制系统名称,
                SettingClass.Entity地区系统设置.Str招标编制系统版本号,
                SettingClass.Entity地区系统设置.Str招标编制系统版本发布时间,
                SettingClass.Entity地区系统设置.Str服务电话);
            Controls.Add(lbl信息);
            ClientSize = new Size(360, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "Form关于";
            Text = "关于";
        }
    }
}
