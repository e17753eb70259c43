/*
 * Shows the result of an environment check in one reusable form: GetFrom keeps a single instance
 * in thisFrom, and Show rebuilds it from a given Check环境 before handing it to the main form. The
 * constructor logs a tracking entry built from the failed items, lays out the three signature
 * controls, and stores in each tab button's Tag the user control that tab displays. show界面操作 swaps
 * that control into pan背景 and restyles both buttons. base检测异常List and base检测正常List are read during
 * construction, so they must be filled before Show or GetFrom creates the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MideVan.驱动检查.Common;
using MideVan.Windows.Forms;

namespace MideVan.mivadex
{
    public partial class Form环境检测_结果页 : Form
    {
        Check环境 check环境;
        /// <summary>
        /// 窗体
        /// </summary>
        public static Form环境检测_结果页 thisFrom = null;
        /// <summary>
        /// True only when an instance is held and has not been disposed.
        /// </summary>
        public static bool FromIsExist
        {
            get
            {
                if (thisFrom != null && !thisFrom.IsDisposed)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 创建实例
        /// </summary>
        /// <returns></returns>
        public static Form环境检测_结果页 GetFrom(Check环境 check环境 = null,bool isNew=false)
        {
            // With isNew, the old instance is detached from its parent and disposed so the passed
            // check环境 is used; without it, an existing instance is returned and check环境 is
            // ignored.
            if (isNew && thisFrom != null && !thisFrom.IsDisposed)
            {
                var pare = thisFrom.Parent;
                if (pare != null)
                {
                    pare.Controls.Remove(thisFrom);
                }
                thisFrom.Dispose();
                thisFrom = null;
            }
            if (thisFrom == null)
            {
                thisFrom = new Form环境检测_结果页(check环境);
            }
            return thisFrom;
        }
        /// <summary>
        /// 显示窗体
        /// </summary>
        public static void Show(Check环境 check环境)
        {
            Funcs.MainFormShowForm(null, GetFrom(check环境,true));
        }
        /// <summary>
        /// 检测异常项目
        /// </summary>
        public static List<Base检查> base检测异常List = new List<Base检查>();
        /// <summary>
        /// 检测正常项目
        /// </summary>
        public static List<Base检查> base检测正常List = new List<Base检查>();
        private Form环境检测_结果页(Check环境 _check环境)
        {
            InitializeComponent();
            set埋点操作();
            // check环境 must be assigned before Init初始化, which passes it to each control's setValue.
            check环境 = _check环境;
            Init初始化();
        }

        private void set埋点操作()
        {
            // With failed items named A and B, the text becomes "【A】【B】"; with none, this default
            // is logged.
            string strCheckItem = "一键检测全部正常";
            if(base检测异常List.Count >0)
            {
                strCheckItem = "";
                foreach(Base检查 bari in base检测异常List)
                {
                    strCheckItem += string.Format("【{0}】", bari.Name);
                }
            }
            埋点操作.Writelog(Enum埋点操作.点击一键检测, Enum埋点界面.环境检测, Enum埋点模块.一键检测, base检测异常List.Count > 0 ? "检查存在异常" : "检查正常", strCheckItem, "");
        }

        private void Init初始化()
        {
            UC签名[] ucs = new UC签名[] { uC签名_CA, uC签名_签章, uC签名_扫码 };
            // Each control is placed at the current left, which advances by width plus 20 only
            // when setValue returned true. For example, if CA (width 160) is set, 签章 goes to 212;
            // if not, 签章 also sits at 32.
            int left = 32;
            for (int i = 0 ; i < ucs.Length; i++)
            {
                var uc = ucs[i];
                bool is赋值=uc.setValue(check环境);
                uc.Left = left;
                if (is赋值)
                {
                    left += uc.Width + 20;
                }
            }
            // With failures, the 待修复 tab shows a table whose repairEnd event later calls UC修复完成;
            // with none, a result view is installed at once.
            if (base检测异常List.Count > 0)
            {
                UC显示表格 uc12 = new UC显示表格();
                uc12.repairEnd += UC修复完成;
                btn待修复.Tag = uc12;
            }
            else
            {
                UC修复完成(false);
            }
            btn检测正常.Tag = new UC显示表格_正常(base检测正常List);
            btn待修复.Top = panel1.Height - btn待修复.Height;
            btn检测正常.Top = panel1.Height - btn检测正常.Height;
        }

        private void UC修复完成(bool is需要修复)
        {
            // Replaces whatever the tab showed with a result view and turns the tab's text green.
            // Only a true argument redisplays the tab; the constructor's false call leaves display
            // to Load.
            btn待修复.Tag = new UC修复结果(is需要修复);
            btn待修复.DefaultForeColor = Color.FromArgb(0, 191, 151);
            btn待修复.ClickForeColor = Color.FromArgb(0, 191, 151);
            btn待修复.ActiveForeColor = Color.FromArgb(0, 191, 151);
            if (is需要修复)
            {
                show界面操作(Enum界面操作.显示异常数据);
            }
        }
        private void Set按钮操作(ButtonEx2 btnEx, bool is操作)
        {
            btnEx.DefaultBackColor = is操作 ? Color.White : Color.FromArgb(244, 247, 250);
            btnEx.ActiveBackColor = is操作 ? Color.White : Color.FromArgb(244, 247, 250);
            btnEx.ClickBackColor = is操作 ? Color.White : Color.FromArgb(244, 247, 250);
            btnEx.DefaultBorder = is操作 ? Color.FromArgb(229, 229, 229) : Color.FromArgb(229, 229, 229);
            btnEx.ActiveBorderColor = is操作 ? Color.FromArgb(229, 229, 229) : Color.FromArgb(229, 229, 229);
            btnEx.ClickBorderColor = is操作 ? Color.FromArgb(229, 229, 229) : Color.FromArgb(229, 229, 229);
            // The selected button sits one pixel lower than the unselected one and gets a white
            // background instead of light grey.
            btnEx.Top = panel1.Height - btnEx.Height + (is操作 ? 1 : 0);
        }
        public void 显示窗体控件( UserControl form)
        {
            // Clearing detaches the previous control without disposing it, so the controls kept in
            // the button Tags can be shown again.
            pan背景.Controls.Clear();
            pan背景.Controls.Add(form);
            form.Dock = DockStyle.Fill;
            form.Show();
            form.Focus();
        }
        public void Init界面()
        {
            show界面操作(Enum界面操作.显示异常数据);
        }

        private enum Enum界面操作
        {
            显示异常数据,
            显示正常数据,
        }
        private void show界面操作(Enum界面操作 enum操作)
        {
            // Any value other than 显示正常数据 opens the 待修复 tab.
            if (Enum界面操作.显示正常数据 == enum操作 )
            {
                显示窗体控件(btn检测正常.Tag as UserControl);
                Set按钮操作(btn待修复, false);
                Set按钮操作(btn检测正常, true);
            }
            else
            {
                显示窗体控件(btn待修复.Tag as UserControl);
                Set按钮操作(btn检测正常, false);
                Set按钮操作(btn待修复, true);
            }
        }

        public static bool is修复 = false;
       
        private void Form环境检测_结果页_Load(object sender, EventArgs e)
        {
            Init界面();
        }

        private void btn待修复_Click(object sender, EventArgs e)
        {
            show界面操作(Enum界面操作.显示异常数据);
        }

        private void btn检测正常_Click(object sender, EventArgs e)
        {
            show界面操作(Enum界面操作.显示正常数据);
        }
    }
}
