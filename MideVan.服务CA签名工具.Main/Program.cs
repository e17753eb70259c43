using System;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.招投标Common;

namespace MideVan.服务CA签名工具.Main
{
    /// <summary>
    /// 服务CA签名工具
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 参数：[ZB|TB] [行业 [专业]]。先选择地区，再按该地区的登录方式验证身份（招标验证或投标验证）
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 1) SettingClass.行业 = (Enum行业)Enum.Parse(typeof(Enum行业), args[1]);
            if (args.Length > 2) SettingClass.专业 = (Enum专业)Enum.Parse(typeof(Enum专业), args[2]);
            Form选择地区 form选择地区 = new Form选择地区(SettingClass.行业.ToString());
            if (form选择地区.ShowDialog() != DialogResult.OK) return;
            SettingClass.地区 = form选择地区.Enum选择地区;

            验证Common common = new 验证Common();
            bool is是否验证通过 = args.Length > 0 && args[0] == "ZB" ? common.招标验证(new 标书信息()) : common.投标验证(new 标书信息());
            Environment.ExitCode = is是否验证通过 ? 0 : 1;
        }
    }
}
