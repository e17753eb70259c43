/*
 * Runs a two-step seal test inside a host window. The constructor turns the detection entries of a
 * Class签章检测 into a map of seal-control kinds and builds one ICheck签章 from it. On Load the form
 * clears its PDF panel, disables saving and embeds itself in the parent. Clicking 检测证书 picks a
 * driver, checks the certificate, copies the demo PDF into a temp folder and shows it in panelPDF;
 * only that success enables 保存签章, which saves the signed PDF to a new temp file. Each step's
 * result string, empty on success, goes both to the parent window and to a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MideVan.CA检查.Base;
using MideVan.驱动检查.Common;

namespace MideVan.evvinia
{
    /// <summary>
    /// evvinia
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stays null when no entry maps to a seal-control kind; the check button then reports
        /// 未找到签章控件 and leaves saving disabled.
        /// </summary>
        ICheck签章 check签章 = null;
        Class签章检测 classZXQZJC = null;
        public Form1(Class签章检测 _classZXQZJC)
        {
            this.ShowInTaskbar = false;
            InitializeComponent();
            classZXQZJC = _classZXQZJC;
            // Maps each seal-control kind to its display name. An entry whose type string is not
            // an Enum签章控件 name makes Enum.Parse throw and is skipped, and 无 is never added.
            Dictionary<Enum签章控件, string> dic = new Dictionary<Enum签章控件, string>();
            foreach (var item in classZXQZJC.listClass检测结果)
            {
                Enum签章控件 eNum = Enum签章控件.无;
                try
                {
                    eNum = (Enum签章控件)Enum.Parse(typeof(Enum签章控件), item.Str签章检测类型);
                    if (eNum != Enum签章控件.无)
                    {
                        // A later entry of the same kind overwrites an earlier one, and an empty
                        // display name falls back to the type string.
                        dic[eNum] = string.IsNullOrEmpty(item.Str签章检测名称) ? item.Str签章检测类型 : item.Str签章检测名称;
                    }
                }
                catch { }
            }
            if (dic.Count > 0)
            {
                this.check签章 = new Check签章(dic);
            }
        }
        public void Init界面()
        {
            this.panelPDF.Controls.Clear();
            Set按钮操作(false);
            // Embeds this window in the parent checker's control. Where that fails (no parent
            // window, or no User32 as under Mono) the failure is logged and the window shows on its own.
            try
            {
                SendProcessMeg.SetParent(this.Handle, classZXQZJC.ParentCon);
            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("环境检测_签章检测【{0}】", "嵌入父窗口出现异常"), Common.GetExMessage(ex));
            }

        }
        /// <summary>
        /// Sets the default, hover and click colours together, so a disabled button never shows the
        /// blue (15, 99, 235, as the designer sets) in any mouse state.
        /// </summary>
        private void Set按钮操作(bool is操作)
        {
            this.btn保存签章.Enabled = is操作;
            Color color = is操作 ? Color.FromArgb(15, 99, 235) : Color.FromArgb(204, 204, 204);

            this.btn保存签章.DefaultBackColor = color;
            this.btn保存签章.DefaultBorder = color;

            this.btn保存签章.ActiveBackColor = color;
            this.btn保存签章.ActiveBorderColor = color;

            this.btn保存签章.ClickBackColor = color;
            this.btn保存签章.ClickBorderColor = color;
        }
        /// <summary>
        /// Static, so Common.deleteDir is called on the folder only on the first call in the
        /// process; later calls just recreate the folder if it has gone.
        /// </summary>
        static string strTempPath = "";
        private string GetTempPath()
        {
            if (strTempPath.Length == 0)
            {
                strTempPath = Common.GetTempPath() + "\\签名测试";
                Common.deleteDir(strTempPath);
            }
            if (!Directory.Exists(strTempPath))
            {
                Directory.CreateDirectory(strTempPath);
            }
            return strTempPath;
        }
        /// <summary>
        /// Each call yields a new GUID-named path such as &lt;temp&gt;\签名测试\&lt;guid&gt;.pdf. With
        /// no source, or one that does not exist, it is only an unused destination path; if the
        /// copy fails the path may not exist, which the caller checks with File.Exists.
        /// </summary>
        private string GetTempPdf(string str源文件 = "")
        {
            string strTempPdf = Path.Combine(GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
            if (File.Exists(str源文件))
            {
                try
                {
                    File.Copy(str源文件, strTempPdf, true);
                }
                catch (Exception ex)
                {
                    Common.Writelog(string.Format("环境检测_签章检测【{0}】【{1}】", "复制PDF出现异常", str源文件), Common.GetExMessage(ex));
                }
            }
            return strTempPdf;
        }
        private void SendMeg(Enum签章界面检测 _enum, string strMeg)
        {
            // Where the parent can't be told (a job with no parent window) the failure is logged
            // and the result is still shown here.
            try
            {
                SendProcessMeg.SendMeg(classZXQZJC.ParentCon.GetIntMainPtr(), _enum, strMeg);
            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("环境检测_签章检测【{0}】", "发送检测结果出现异常"), Common.GetExMessage(ex));
            }
        }
        private string str检测证书是否存在()
        {
            return check签章.检测签章_检测证书();
        }
        private void btn检测证书_Click(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                this.panelPDF.Controls.Clear();
            }));
            if (check签章 == null)
            {
                string strNoCheck = "未找到签章控件！";
                SendMeg(Enum签章界面检测.检测证书, strNoCheck);
                Set按钮操作(false);
                FormMessageBox.提示信息(Enum证书检测结果.检测失败, strNoCheck, this);
                return;
            }
            // A false result stops here silently: nothing is sent to the parent and the save
            // button keeps its state.
            if (!check签章.检测签章_选择驱动(this)) { return; }
            string strMeg = str检测证书是否存在();
            // An empty string means the certificate was found; only then is the demo PDF copied
            // and the control shown.
            if (string.IsNullOrEmpty(strMeg))
            {
                string strPdf = GetTempPdf(Common.GetPdfDemo());
                if (File.Exists(strPdf))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {

                        strMeg = check签章.检测签章_显示控件(this.panelPDF, strPdf);

                    }));
                }
                else
                {
                    strMeg = "测试Pdf文件丢失！";
                }

            }

            SendMeg(Enum签章界面检测.检测证书, strMeg);
            // The save button is enabled only here, after a full success, which also means check签章
            // is set whenever btn保存签章_Click can run.
            if (strMeg.Length == 0)
            {
                Set按钮操作(true);
                FormMessageBox.提示信息(Enum证书检测结果.检测成功, "请在签章界面点击“电子签章”完成操作", this);
            }
            else
            {
                Common.Writelog(string.Format("环境检测_签章检测【{0}】", "检测签章_检测证书"), "检测证书：" + strMeg);
                Set按钮操作(false);
                FormMessageBox.提示信息(Enum证书检测结果.检测失败, strMeg, this);
            }
        }
        private void btn保存签章_Click(object sender, EventArgs e)
        {
            // No source is passed, so this is only a fresh destination path for the signed file.
            string strDesPath = GetTempPdf();
            string strMeg = check签章.检测签章_保存签章(strDesPath);
            SendMeg(Enum签章界面检测.保存签章, strMeg);
            if (strMeg.Length == 0)
            {
                FormMessageBox.提示信息(Enum证书检测结果.检测成功, "保存成功！", this);
            }
            else
            {
                FormMessageBox.提示信息(Enum证书检测结果.检测失败, strMeg, this);
            }
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            Init界面();
        }
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Sets the region from the check data, then calls 检测驱动 and GetCheck签章 on the
            // environment checker in that order.
            if (classZXQZJC != null)
            {
                Common.Set地区(classZXQZJC.Str省份, classZXQZJC.Str城市);
                Check环境 ZJC = Common.GetICheck环境();
                if (ZJC != null)
                {
                    ZJC.检测驱动();
                    ZJC.GetCheck签章();
                }
            }
        }
    }
}
