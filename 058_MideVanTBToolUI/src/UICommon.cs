using System;
using System.Windows.Forms;
using MideVan.Common;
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
                    default:
                        MideVanMessageBox.ShowInformation("没有查看【" + str文件类型 + "】的工具");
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
    }
}
