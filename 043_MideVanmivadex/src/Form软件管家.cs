using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.mivadex.ZLUserControl;

namespace MideVan.mivadex
{
    /// <summary>
    /// 软件管家：左侧为软件分类侧边栏，右侧为所选分类的下载页或已安装软件的卸载页
    /// </summary>
    public class Form软件管家 : Form
    {
        public UC侧边栏_软件管家 uC侧边栏_软件管家1;
        private Label lblCity;
        private Panel pnl页面;
        private Form下载软件 form下载软件;
        private Form卸载软件 form卸载软件;

        public Form软件管家()
        {
            this.BackColor = Color.White;
            this.Text = "软件管家";
            pnl页面 = new Panel { Dock = DockStyle.Fill };
            lblCity = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleRight, Cursor = Cursors.Hand, ForeColor = ColorSetting.BackColor_环境检测_可用 };
            lblCity.Click += lblCity_Click;
            this.Controls.Add(pnl页面);
            this.Controls.Add(lblCity);
            uC侧边栏_软件管家1 = new UC侧边栏_软件管家 { form = this, Dock = DockStyle.Left, Width = 160 };
            this.Controls.Add(uC侧边栏_软件管家1);
            Show地区();
            uC侧边栏_软件管家1.OnClick(Enum软件类别.全部);
        }

        private void Show地区()
        {
            lblCity.Text = "当前地区：" + FilterManager.Province + "-" + FilterManager.City + "（点击切换）  ";
        }

        /// <summary>
        /// 切换地区：选好后重新列出当前分类
        /// </summary>
        public void lblCity_Click(object sender, EventArgs e)
        {
            new FormSetting(true).ShowDialog(this);
            Show地区();
            uC侧边栏_软件管家1.OnClick(uC侧边栏_软件管家1.Enum软件类别, uC侧边栏_软件管家1.Is卸载);
        }

        /// <summary>
        /// 显示分类的下载页（或卸载页）
        /// </summary>
        internal void Show页面(Enum软件类别 e类别, bool is卸载)
        {
            FilterManager.Enum软件类别 = e类别;
            IBaseForm_软件官家 page;
            if (is卸载)
            {
                if (form卸载软件 == null) form卸载软件 = new Form卸载软件 { UC侧边栏 = uC侧边栏_软件管家1 };
                page = form卸载软件;
            }
            else
            {
                if (form下载软件 == null) form下载软件 = new Form下载软件 { UC侧边栏 = uC侧边栏_软件管家1 };
                page = form下载软件;
            }
            page.IInitClearSearch();
            Funcs.MainFormShowForm(pnl页面, (Form)page);
            page.IInitControls();
        }
    }

    /// <summary>
    /// 软件管家侧边栏：每个软件分类一个按钮，最后是已安装软件（卸载），选中的加亮
    /// </summary>
    public class UC侧边栏_软件管家 : UserControl
    {
        public Form软件管家 form;

        /// <summary>
        /// 选中的软件分类
        /// </summary>
        public Enum软件类别 Enum软件类别 { get; private set; }

        /// <summary>
        /// 选中的是否为已安装软件（卸载页）
        /// </summary>
        public bool Is卸载 { get; private set; }

        public UC侧边栏_软件管家()
        {
            this.BackColor = Color.FromArgb(244, 247, 250);
            foreach (Enum软件类别 e类别 in Enum.GetValues(typeof(Enum软件类别)))
            {
                Add按钮(e类别.ToString(), e类别, false);
            }
            Add按钮("已安装软件", Enum软件类别.全部, true);
        }

        private void Add按钮(string strText, Enum软件类别 e类别, bool is卸载)
        {
            Label lbl = new Label { Text = strText, Tag = is卸载 ? (object)strText : e类别, Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            lbl.Click += (sender, e) => OnClick(e类别, is卸载);
            this.Controls.Add(lbl);
            lbl.BringToFront();
        }

        /// <summary>
        /// 选中该分类并显示其下载页
        /// </summary>
        public void OnClick(Enum软件类别 e类别)
        {
            OnClick(e类别, false);
        }

        public void OnClick(Enum软件类别 e类别, bool is卸载)
        {
            Enum软件类别 = e类别;
            Is卸载 = is卸载;
            foreach (Control lbl in this.Controls)
            {
                bool is选中 = is卸载 ? lbl.Tag is string : e类别.Equals(lbl.Tag);
                lbl.BackColor = is选中 ? ColorSetting.BackColor_环境检测_可用 : Color.Transparent;
                lbl.ForeColor = is选中 ? Color.White : Color.Black;
            }
            if (form != null)
            {
                form.Show页面(e类别, is卸载);
            }
        }
    }

    /// <summary>
    /// 首页
    /// </summary>
    public class Form首页 : Form
    {
        public Form首页()
        {
            this.BackColor = Color.White;
            this.Text = "首页";
        }
    }
}
