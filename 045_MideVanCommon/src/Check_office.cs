/*
 * Detects Office by asking whether mso.dll is registered under any of several product-name
 * strings, which cover localized editions. A match on any one of them counts as success. Action
 * does nothing and reports true.
 */
using System;
using System.Web;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.驱动检查.Common;
using Microsoft.Win32;

namespace MideVan.驱动检查.Common
{
    public class Check_office : Base检查
    {
        public override 检查结果 Check(Control control)
        {
            if (RunItem.CheckRegisterDllRegistered("mso.dll", "офисного")//俄语版office
                || RunItem.CheckRegisterDllRegistered("mso.dll", "Microsoft Office")
                || RunItem.CheckRegisterDllRegistered("mso.dll", "微软 Office ")
                || RunItem.CheckRegisterDllRegistered("mso.dll", "Microsoft(R) Office")
                || RunItem.CheckRegisterDllRegistered("mso.dll", "Microsoft(r) Office"))
                return 检查结果.检查成功;
            return 检查结果.检查失败;
        }
        /// <summary>
        /// Polls every five seconds until the service's mstar reaches nostart, then returns its k
        /// flag. The wait has no timeout.
        /// </summary>
        private bool GetVersion()
        {
            OfficeService officeService = new OfficeService();
            while (officeService.mstar != OfficeService.result.nostart)
            { 
                 System.Threading.Thread.Sleep(5000);
            }
            return officeService.k;          
        }
        public override bool Action(string command, object param = null)
        {
            return true;
        }
    }
}
