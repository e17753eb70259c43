/*
 * Checks and installs IE add-ons, choosing them by the Windows version. Check first returns 不涉及
 * when a WebDAV-related registry name exists or the tool runs inside WinPE, and returns 非预期结果 if
 * that probe throws. It then picks the required add-on IDs from the OSVersion string prefix and
 * fails on the first one that CheckByIE加载项 does not report as present. Action ignores its command,
 * adds a version-specific set of add-ons, and turns every error into a logged MyException.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using MideVan.CommonHelper;
using System.Windows.Forms;
using MideVan.驱动检查.Common;
using System.Management;

namespace MideVan.驱动检查.Common
{
    public class Check_IE浏览器 : Base检查
    {
        /// <summary>
        /// IE加载项
        /// </summary>
        private List<string> lstIE加载项 = new List<string>() { "68405A77-F5F8-4226-9005-55084C25A2BC"//bootMessageBar
                                                    ,"A3675DD5-64D1-4A87-A5F6-4C08E919E3A6"//Excel控件
                                                    ,"0005B81F-FAD5-479C-8EF5-81B6A6924D9D"//QCAX_Ctrl
                                                    ,"5550F3D7-FEA2-4387-B3EA-C360625E781E"// UKEYCertCtrl,
                                                    ,"39BAAC07-2F61-43F1-9754-546591982A1B"//ProtectedFileOperator,
                                                    ,"D2C48B4C-EA75-4DFE-8107-889ED9508693"//  虚拟键盘,
                                                    ,"0C9D41C5-D8EC-4E7B-8E24-3F098BC7A965"//问题反馈控件,
                                                    ,"8E7A609C-0251-42A2-A2D4-C205ADB8521F" };//知韵控件
        private List<string> list兼容性视图 = new List<string> { "test", "poptest", "scspoptest",  "10.103.101.153"};//兼容性视图

        public override 检查结果 Check(Control control)
        {
            try
            {
                // The probe itself can throw. A Win32Exception and any other exception are logged
                // with different messages, but both yield 非预期结果, so Check does not throw from this
                // step.
                if (RunItem.CheckRegeditExistsByName(Constants.RegeditNamesType.iegetWebDAV, "FileNameMappings", "")
                    || TaskExecutor.isRunningInWinPe)
                    return 检查结果.不涉及;
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                MyLog.WriteLog("【检测IE加载项】异常--获取操作系统信息", e, false);
                return 检查结果.非预期结果;
            }
            catch (Exception e)
            {
                MyLog.WriteLog("【检测IE加载项】异常--操作系统不支持", e, false);
                return 检查结果.非预期结果;
            }
            try
            {
                // Matching is by prefix of OSVersion.ToString(). For example, "Microsoft Windows
                // NT 6.1.7601 Service Pack 1" falls in the "NT 6" branch, and the "NT 6" test
                // covers every 6.x string. A version string that matches none of the three
                // prefixes checks no add-on, and Check returns 检查成功.
                if (System.Environment.OSVersion.ToString().StartsWith("Microsoft Windows NT 5.1"))
                {
                    if (CheckByIE加载项("8E7A609C-0251-42A2-A2D4-C205ADB8521F") != 检查结果.检查成功) return 检查结果.检查失败;
                    if (CheckByIE加载项("0005B81F-FAD5-479C-8EF5-81B6A6924D9D") != 检查结果.检查成功) return 检查结果.检查失败;
                }
                else if (System.Environment.OSVersion.ToString().StartsWith("Microsoft Windows NT 6"))
                {
                    if (CheckByIE加载项("8E7A609C-0251-42A2-A2D4-C205ADB8521F") != 检查结果.检查成功) return 检查结果.检查失败;

                    throw new MyException("操作系统版本Windows NT 6.0");
                }
                else if (System.Environment.OSVersion.ToString().StartsWith("Microsoft Windows NT 5.0"))
                {
                    if (CheckByIE加载项("0005B81F-FAD5-479C-8EF5-81B6A6924D9D") != 检查结果.检查成功) return 检查结果.检查失败;
                }
                
            }   catch (Exception e1)
            {
                MyLog.WriteLog("【IE加载项】检查失败", e1, false);
            }
            return 检查结果.检查成功;
        }
        public override bool Action(string command, object param = null)
        {
            // This call runs before any add-on is added, whatever the command. It takes its
            // exclusion names from the global settings.
            this.安装了多个epass3000(Global.Setting.System.解锁程序排除名称);
            try
            {
                // On NT 5.1 six add-ons are added. On NT 5.0 only one is added.
                if (System.Environment.OSVersion.ToString().StartsWith("Microsoft Windows NT 5.1"))
                {
                    添加IE加载项("8E7A609C-0251-42A2-A2D4-C205ADB8521F");
                    添加IE加载项("39BAAC07-2F61-43F1-9754-546591982A1B");
                    添加IE加载项("0005B81F-FAD5-479C-8EF5-81B6A6924D9D");
                    添加IE加载项("A3675DD5-64D1-4A87-A5F6-4C08E919E3A6");
                    添加IE加载项("68405A77-F5F8-4226-9005-55084C25A2BC");
                    添加IE加载项("5550F3D7-FEA2-4387-B3EA-C360625E781E");
                }
                else if (System.Environment.OSVersion.ToString().StartsWith("Microsoft Windows NT 6"))
                {
                    // On NT 6.x, the current user's InformationBar key decides the set. If the key
                    // is missing, or it has no InfoBarDispID value, the full six are added. If the
                    // value exists, one add-on is added and the branch then throws MyException.
                    const string strKey = @"Software\Microsoft\Internet Explorer\InformationBar\";
                    // The key is opened read-only, and OpenSubKey returns null when the key does
                    // not exist.
                    RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(strKey, false);
                    if (registryKey == null)
                    {
                        添加IE加载项("8E7A609C-0251-42A2-A2D4-C205ADB8521F");
                        添加IE加载项("A3675DD5-64D1-4A87-A5F6-4C08E919E3A6");
                        添加IE加载项("39BAAC07-2F61-43F1-9754-546591982A1B");
                        添加IE加载项("68405A77-F5F8-4226-9005-55084C25A2BC");
                        添加IE加载项("0005B81F-FAD5-479C-8EF5-81B6A6924D9D");
                        添加IE加载项("5550F3D7-FEA2-4387-B3EA-C360625E781E");
                    }
                    else
                    {
                        string sType = "InfoBarDispID";

                        if (registryKey.GetValue(sType) != null)
                        {
                            添加IE加载项("8E7A609C-0251-42A2-A2D4-C205ADB8521F");

                            throw new MyException("操作系统版本Windows NT 6.0");
                        }
                        else
                        {
                            添加IE加载项("8E7A609C-0251-42A2-A2D4-C205ADB8521F");
                            添加IE加载项("A3675DD5-64D1-4A87-A5F6-4C08E919E3A6");
                            添加IE加载项("39BAAC07-2F61-43F1-9754-546591982A1B");
                            添加IE加载项("68405A77-F5F8-4226-9005-55084C25A2BC");
                            添加IE加载项("0005B81F-FAD5-479C-8EF5-81B6A6924D9D");
                            添加IE加载项("5550F3D7-FEA2-4387-B3EA-C360625E781E");
                        }
                    }
                }
                else if (System.Environment.OSVersion.ToString().StartsWith("Microsoft Windows NT 5.0"))
                {
                    添加IE加载项("0005B81F-FAD5-479C-8EF5-81B6A6924D9D");
                }
                else
                {
                    // Any other OS version is logged and rejected with an exception. The catch
                    // below wraps that exception.
                    MyLog.WriteLog("【设置IE加载项】操作系统版本不符合要求");
                    throw new MyException("操作系统版本不符合要求");
                }
                return true;
            }
            catch (Exception ex)
            {
               // Every failure, including the MyExceptions thrown above, is logged and replaced by
               // a new MyException with a fixed message. Callers therefore see that message
               // instead of a false return value.
               MyLog.WriteLog("【安装IE加载项】异常", ex, false);

                throw new MyException("设置IE加载项失败");
            }
        }
    }
}
