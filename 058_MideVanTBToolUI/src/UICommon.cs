using System;
using System.IO;
using System.Windows.Forms;
using MideVan.CA.深圳;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.IFCViewer;
using MideVan.TBTool.View.深圳.建设工程;

namespace MideVan.TBTool.UI
{
    /// <summary>
    /// 投标编制界面的公共操作：按文件类型用标书查看窗体查看生成（或签名）后的文件
    /// </summary>
    public class UICommon
    {
        /// <summary>
        /// 查看投标文件；str文件类型为签名时的标书类型（投标、商务、视频演示、图纸、模型）或“××文件”
        /// </summary>
        public bool PublicFunc查看投标文件(string str投标文件, string str文件类型, string str解压软件, Form frm主窗体)
        {
            try
            {
                Form frm;
                switch (str文件类型)
                {
                    case "投标":
                        frm = new Form查看投标文件(str投标文件, str解压软件);
                        break;
                    case "商务":
                        frm = new Form查看商务标文件(str投标文件, str解压软件);
                        break;
                    case "视频演示":
                    case "视频演示文件":
                        frm = new Form查看方案演示文件(str投标文件, str解压软件);
                        break;
                    case "图纸":
                    case "图纸文件":
                        frm = new Form查看图纸文件(str投标文件, str解压软件);
                        break;
                    case "业绩文件":
                        frm = new Form查看业绩文件(str投标文件, str解压软件);
                        break;
                    case "模型":
                    case "设计模型文件":
                        return 查看模型文件(str投标文件, frm主窗体);
                    default:
                        MideVanMessageBox.ShowInformation("没有查看【" + str文件类型 + "】的工具");
                        return false;
                }
                // 查看窗体在检查不通过时已提示并关闭自己
                if (frm.IsDisposed)
                {
                    return false;
                }
                frm.ShowDialog(frm主窗体);
                return true;
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("查看" + str文件类型 + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 查看设计模型文件：如Form查看方案演示文件查看视频，验签后取出签名中的模型文件（.ifc），交给模型查看窗体
        /// </summary>
        private static bool 查看模型文件(string str模型文件, Form frm主窗体)
        {
            string tempFolder = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar;
            string newFile = str模型文件;
            if (SettingClass.Entity地区系统设置.Is电子签名)
            {
                string str验签结果 = CACertCommon.验签(str模型文件, tempFolder, false);
                if (string.IsNullOrEmpty(str验签结果))
                {
                    return false;
                }
                newFile = tempFolder + Path.GetFileNameWithoutExtension(str模型文件) + ".ifc";
                File.Move(tempFolder + Path.GetFileName(str模型文件), newFile);
                MideVanMessageBox.ShowMessage(string.Format(str验签结果, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n"));
            }
            using (FormIFCViewer ifcView = new FormIFCViewer(newFile))
            {
                ifcView.ShowDialog(frm主窗体);
            }
            return true;
        }
    }
}
