/*
 * Start page of the environment check, shared as one instance that GetFrom hands out or rebuilds.
 * On load it refreshes the check configuration for the current province and city, centres its
 * image and button, and shows the last check time from the registry. The check button runs a fixed
 * chain: load the configuration, wait for its update, set the region, clean up signing child
 * processes and get the region's checker. It then reports missing files or drivers, and only then
 * opens the process page.
 */
using System;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.mivadex
{
    public partial class Form环境检测_主页 : Form
    {
        private static Form环境检测_主页 thisFrom;
        /// <summary>
        /// 获取窗体,isNew为true:再次创建
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static Form环境检测_主页 GetFrom(bool isNew = false)
        {
            // With isNew, a live instance is detached from its host control and disposed so that a
            // fresh one is built below.
            if (isNew && thisFrom != null && !thisFrom.IsDisposed)
            {
                Control control = thisFrom.Parent;
                if (control != null)
                {
                    control.Controls.Remove(thisFrom);
                }
                thisFrom.Dispose();
                thisFrom = null;
            }
            if (thisFrom == null)
            {
                thisFrom = new Form环境检测_主页();
            }
            return thisFrom;
        }
        public Form环境检测_主页()
        {
            InitializeComponent();
        }
        public void Init界面()
        {
            // Goes straight to the result page only when that page still exists and is in repair
            // mode.
            if (Form环境检测_结果页.is修复 && Form环境检测_结果页.FromIsExist)
            {
                Form环境检测_结果页.GetFrom().Init界面();
                Funcs.MainFormShowForm(null, Form环境检测_结果页.GetFrom());//显示windows窗体
            }
        }
        private void Form环境检测_主页_Load(object sender, EventArgs e)
        {
            HJJCPZ.Update引用文件结果_Thread(FilterManager.Province, FilterManager.City);
            // Centres against the host control when embedded, else against this form: at 944 wide
            // the 120-pixel image lands at 412 and the 200-pixel button at 365.
            Control tmp = Parent == null ? this : Parent;

            pictureBox1.Left = (tmp.Width - pictureBox1.Width) / 2;


            btn平台环境检测.Left = (tmp.Width - btn平台环境检测.Width) / 2-7;
            string s = Funcs.GetRegistryValue("LastCheckTime");
            lblLastCheckTime.Text = string.IsNullOrEmpty(s) ? "" : "最新检查时间：" + s;
        }

        private void btn平台环境检测_Click(object sender, EventArgs e)
        {
            HJJCPZ hj = HJJCPZ.Get对应地址检测配置(FilterManager.Province, FilterManager.City);
            if (hj == null)
            {
                Form提示.单按钮确认窗体("消息", "无法加载环境检测配置，请检测网络是否连接！", this);
                return;
            }
            // Polls every 100 ms until the configuration is no longer updating, so that the file
            // result below uses finished data.
            while (hj.Is更新中)
            {
                System.Threading.Thread.Sleep(100);
            }
            string str = hj.Update引用文件结果();
            MideVan.驱动检查.Common.Common.Set地区(FilterManager.Province, FilterManager.City);
            签章子进程调度.清理进程();
            Check环境 ck = MideVan.驱动检查.Common.Common.GetICheck环境();
            if (ck == null)
            {
                Form提示.单按钮确认窗体("消息", "当前地区暂不支持环境检测功能！", this);
                return;
            }
            // A non-empty result describes problems with referenced files and ends the check
            // before drivers are tested.
            if (str.Length > 0)
            {
                Form提示.单按钮确认窗体("", str, this);
                return;
            }
            str = ((ICheck驱动)ck).检测驱动();
            if (str.Length > 0)//需要安装驱动
            {
                // Cancel from the close image aborts. OK (安装) opens the software manager on its
                // driver category. No (忽略) falls through so the check goes on.
                DialogResult dri = Form提示.安装窗体("", str, this);
                if (dri == DialogResult.Cancel)
                {
                    return;
                }
                else if (dri == DialogResult.OK)
                {
                    Funcs.CheckFormAndShow(typeof(Form软件管家));
                    foreach (System.Windows.Forms.Form fm in Funcs.listOpenedForm)
                    {
                        if (fm.GetType() == typeof(Form软件管家))
                        {
                            ((Form软件管家)fm).uC侧边栏_软件管家1.OnClick(Enum软件类别.驱动程序);
                        }
                    }
                    return;
                }
            }
            if (ck.检测前判断(this))
            {
                Form环境检测_过程页.Show(ck);
            }
        }
    }
}
