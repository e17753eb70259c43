/*
 * Checks and applies trusted-site settings in two independent stages. For an administrator, it
 * checks an HTTPS-verification registry setting and confirms that every configured site appears in
 * the regional trusted list. When the digital signature service is installed, it checks a
 * certificate HTTPS setting and runs the base class trusted-site check. Any failing test returns
 * failure at once, and exceptions are logged and reported as an unexpected result. Action applies
 * the regional settings, and adds trusted sites when the signature service is present. Without
 * administrator rights it only shows a notice.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using MideVan.CommonHelper;

using MideVan.驱动检查.Common;
using System.Security.Policy;
using System.Net.NetworkInformation;

namespace MideVan.驱动检查.Common
{
    public class Check_信任站点 : Base检查
    {
        public override 检查结果 Check(Control control)
        {
            // Non-administrators skip this stage instead of failing, so the check can still
            // succeed on the second stage alone.
            if (RunItem.IsAdministrator())
            {
                try
                {

                    if (RunItem.CheckRegeditExistsByName(Constants.RegeditNamesType.addOrNotTrustSect, "验证企业证书和个人证书所使用网址通信的真实性", Global.Setting.TrustSite.是否对站点使用HTTPS验证))
                        return 检查结果.检查失败;

                    List<string> list增加的网站 = this.Get地区信任站点();
                    // Blank entries are skipped and each entry is trimmed before lookup, so a site
                    // written with surrounding spaces still matches. A single configured site
                    // missing from the list fails the check.
                    foreach (var item in Global.Setting.TrustSite.strdir站点列表)
                    {
                        if (item == null || item.Trim() == "") { continue; }
                        if (list增加的网站.Contains(item.Trim())) { continue; }
                        return 检查结果.检查失败;
                    }

                }
                catch (Exception e)
                {
                    MyLog.WriteLog("【检测信任站点】异常", e, false);
                    return 检查结果.非预期结果;
                }
            }
            if (Check_数字签名服务.检测安装() != null)
            {
                try
                {
                    if (RunItem.CheckRegeditExistsByName(Constants.RegeditNamesType.addOrNotTrustSect, "验证企业证书和个人证书所使用证书的真实性", Global.Setting.TrustSite.是否对证书颁发机构使用HTTPS验证))
                        return 检查结果.检查失败;

                    if (false == this.CheckBy信任站点检查()) { return 检查结果.检查失败; }
                }
                catch (System.ComponentModel.Win32Exception e)
                {
                    MyLog.WriteLog("【检测信任站点】异常--获取操作系统信息", e, false);
                    return 检查结果.非预期结果;
                }
                catch (Exception e)
                {
                    MyLog.WriteLog("【检测信任站点】异常--操作系统不支持", e, false);
                    return 检查结果.非预期结果;
                }
            }
            return 检查结果.检查成功;
        }

        public override bool Action(string command, object param = null)
        {
            if (RunItem.IsAdministrator())
            {
                this.地区信任站点注册表设置();
                if (Check_数字签名服务.检测安装() != null)
                {//直接数字签名服务的站点放在“受信任的站点”内，否则无法访问http
                    添加信任站点();
                }
            }
            else TaskExecutor.ShowState("通知", "当前权限不对，无法修改注册表");
            // Returns true even when nothing was changed.
            return true;
        }


    }
}
