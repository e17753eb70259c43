/*
 * Reports failure when RunItem.CheckRegeditExistsByName returns true for the OS entry of the
 * windows-application registry type with the configured system name, and success otherwise.
 */
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.驱动检查.Common;
using MideVan.驱动检查;

namespace MideVan.驱动检查.Common
{
    public class Check_操作系统 : Base检查
    {
        public override 检查结果 Check(Control control)
        {
            if (RunItem.CheckRegeditExistsByName(Constants.RegeditNamesType.windowsApplication, "OS", Constants.CST_SystemName)
                )
                return 检查结果.检查失败;
            return 检查结果.检查成功;
        }

    }
}
