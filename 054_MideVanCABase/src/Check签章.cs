using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.CA检查.Base
{
    /// <summary>
    /// 签章检测：按所选签章控件显示示例PDF，用户签章后保存并检查签章数量
    /// </summary>
    public class Check签章 : ICheck签章
    {
        private Dictionary<Enum签章控件, string> dic签章控件;
        private Enum签章控件 enum签章控件 = Enum签章控件.无;
        private I签章控件 i签章控件;

        public Check签章(Dictionary<Enum签章控件, string> dic)
        {
            dic签章控件 = dic;
        }

        public string 检测驱动()
        {
            return dic签章控件.Count == 0 ? "未配置签章控件" : "";
        }

        /// <summary>
        /// 只配置一种签章控件时直接选用，多种时由用户选择
        /// </summary>
        public bool 检测签章_选择驱动(IWin32Window fm父窗体)
        {
            foreach (KeyValuePair<Enum签章控件, string> item in dic签章控件)
            {
                if (dic签章控件.Count == 1 || MessageBox.Show(fm父窗体, "使用" + item.Value + "检测签章？", "选择签章控件", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    enum签章控件 = item.Key;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 创建所选签章控件，不能创建时返回原因
        /// </summary>
        public string 检测签章_检测证书()
        {
            try
            {
                Dispose();
                switch (enum签章控件)
                {
                    case Enum签章控件.千禧签章: i签章控件 = new UC签章_千禧签章(); break;
                    case Enum签章控件.点聚签章: i签章控件 = new UC签章_点聚签章(); break;
                    case Enum签章控件.北京签章: i签章控件 = new UC签章_北京签章(); break;
                    case Enum签章控件.金格V8: i签章控件 = new UC签章_金格V8(); break;
                    case Enum签章控件.金格V9: i签章控件 = new UC签章_金格V9(); break;
                    case Enum签章控件.金格扫码V9: i签章控件 = new UC签章_金格扫码V9(); break;
                    case Enum签章控件.翔晟签章: i签章控件 = new UC签章_翔晟签章(); break;
                    default: return "未安装" + enum签章控件 + "控件";
                }
                return "";
            }
            catch (Exception ex)
            {
                Common.Writelog("检测签章_检测证书", Common.GetExMessage(ex));
                return "未安装" + dic签章控件[enum签章控件] + "控件：" + ex.Message;
            }
        }

        public string 检测签章_显示控件(Control panel, string pdfFile)
        {
            Control control = (Control)i签章控件;
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
            i签章控件.IOpenPdf(pdfFile);
            return "";
        }

        /// <summary>
        /// 保存签章后的PDF，没有签章时返回原因
        /// </summary>
        public string 检测签章_保存签章(string savePdfFile)
        {
            if (i签章控件 == null) { return "请先检测证书"; }
            if (i签章控件.IGetSignatureCount() <= 0) { return "PDF中没有签章，请插入签章钥匙后点击“电子签章”"; }
            i签章控件.ISaveAsPdf(savePdfFile);
            return File.Exists(savePdfFile) ? "" : "保存签章失败";
        }

        /// <summary>
        /// 在父进程的窗口中检测：创建所选控件并显示在父窗口中
        /// </summary>
        public string 检测签章_子进程(显示主窗体信息 classMain)
        {
            string strMeg = 检测签章_检测证书();
            if (strMeg.Length == 0)
            {
                SendProcessMeg.SetParent(((Control)i签章控件).Handle, classMain);
            }
            return strMeg;
        }

        public void Dispose()
        {
            if (i签章控件 != null)
            {
                i签章控件.Do释放资源();
                i签章控件 = null;
            }
        }
    }
}
