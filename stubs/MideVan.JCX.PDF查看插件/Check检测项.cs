// Stand-in for a check plugin that the driver service hands out with a driver (MideVan.JCX.<插件名>.dll,
// downloaded and loaded by 017's Base检测项配置 by reflection); no plugin is in the tree. It checks
// the driver by the uninstall entry that its installer writes (the plugin's name under ...\Uninstall)
// and that entry's DisplayVersion against the service's version rule; installing or reinstalling
// downloads the driver's installer from the service and runs it.
using MideVan.SOLSAVIO.Common;

namespace MideVan.JCX.PDF查看插件
{
    public class Check检测项 : Base检查
    {
        public override 检查结果 Check()
        {
            安装程序Info info = new 安装程序Info(Name);
            if (!info.Is安装())
            {
                Version = "";
                Command = "安装";
                CheckResult = "不通过";
                return 检查结果.不通过;
            }
            Version = info.Get版本号();
            Command = "卸载";
            CheckResult = "通过";
            return Check配置版本号();
        }

        public override bool CheckIs安装()
        {
            return new 安装程序Info(Name).Is安装();
        }

        public override bool Action(string command, object param = null)
        {
            if (command == "安装" || command == "重装")
            {
                string str解压路径;
                string strError;
                if (!Action_下载(out str解压路径, out strError))
                {
                    CheckResult = strError;
                    return false;
                }
                Common.RunExe(str解压路径, "", false, true);
            }
            return Check() == 检查结果.通过;
        }
    }
}
