/*
 * Checks for and installs a component that is detected either by a named .ocx system file or by a
 * COM class registered under a fixed CLSID. Install extracts a bundled archive and runs the
 * integration installer. It succeeds only if the CLSID is found afterwards.
 */
using System;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;


namespace MideVan.驱动检查.Common
{
   public class Check_WPSVBA : Base检查
   {
       安装程序Info info = new 安装程序Info { software软件名称 = "WpsAcsIntegration", versionNum版本号 = new Version {main=3,minor=0,revision=13 }, DownloadUrl下载地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/WPSVBA.rar", UpdateUrl更新地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/WPSVBA.rar" };
      public override 检查结果 Check(Control control)
      {
         // Having the .ocx file is enough on its own; the CLSID test is skipped in that case.
         if (CheckBySystemFile("iWebOffice2009.ocx") == 检查结果.检查成功) { return 检查结果.检查成功; }
         if (CheckByCLSID("{C5717248-3098-11D3-83BE-000000000000}") != 检查结果.检查成功) { return 检查结果.检查失败; }

         return 检查结果.检查成功;
      }

        public override bool Action(string command, object param = null)
      {
          // Only 安装 does any work; every other command returns true without acting.
          if (command == Constants.ItemCommand.安装) return this.Action_安装();
          return true;
      }
      private bool Action_安装()//安装
      {
          string str解压路径;

          if (!Action_下载("driverchck.Resources.Data.WPSVBA.rar", out str解压路径)) { return false; }
          string str执行文件 = str解压路径 + @"\WpsAcsIntegration.exe";
          if (!RunItem.SendFile(str执行文件)) { return false; }
          // The installer's run result alone is not enough: the CLSID must be registered
          // afterwards for install to succeed.
          if (CheckByCLSID("{C5717248-3098-11D3-83BE-000000000000}") != 检查结果.检查成功) { return false; }
          

          return true;
      }

      /// <summary>
      /// Runs the given executable with "/s" and waits for it. The method succeeds only when the
      /// CLSID is no longer registered afterwards.
      /// </summary>
      private bool Action_卸载(string str执行文件)
      {
          if (!RunItem.CallBackCommand(str执行文件, "/s", true)) return false;
          if (CheckByCLSID("{C5717248-3098-11D3-83BE-000000000000}") == 检查结果.检查成功) { return false; }
          return true;
      }
     
    }
}
