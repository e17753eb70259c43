/*
 * Runs the seal check without user interaction and writes its result to a file. The constructor
 * stores the check data and output path; once the borderless form is shown it queues a repaint and
 * then UpdateUI, which runs Check签章检测, saves JSON to strFile and ends the process.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using MideVan.CA检查.Base;
using MideVan.驱动检查.Common;

namespace MideVan.evvinia
{
    /// <summary>
    /// evvinia
    /// </summary>
    public partial class Form2 : Form
    {
        Class签章检测 classZXQZJC = null;
        private string strFile = "";
        public Form2(Class签章检测 _classZXQZJC, string _strFile)
        {
            this.ShowInTaskbar = false;
            InitializeComponent();
            classZXQZJC = _classZXQZJC;
            strFile = _strFile;
        }
        private void Form2_Shown(object sender, EventArgs e)
        {
            TopMost = true;
            this.Invoke(new MethodInvoker(delegate ()
            {
                this.Text = "";
            }));
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.Refresh();
            }));
            // Queued with BeginInvoke after the refresh, so the check starts only after Shown has
            // returned.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                UpdateUI();
            }));
        }
        private void UpdateUI()
        {
            try
            {
                classZXQZJC.Check签章检测();
                classZXQZJC.SaveJson(strFile);
            }
            catch (Exception e)
            {
                Common.Writelog(string.Format("evvinia", "检测签章"), "检查异常：" + e.Message);
            }

            // Kills the process whether or not the check succeeded; if Check签章检测 throws, SaveJson
            // is skipped and only the log entry remains.
            Process.GetCurrentProcess().Kill();
        }
    }
}
