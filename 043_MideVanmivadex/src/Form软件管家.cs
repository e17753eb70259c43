using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    /// <summary>
    /// 软件管家：左侧为软件分类侧边栏（各分类的下载、卸载页不在本程序中）
    /// </summary>
    public class Form软件管家 : Form
    {
        public UC侧边栏_软件管家 uC侧边栏_软件管家1;

        public Form软件管家()
        {
            this.BackColor = Color.White;
            this.Text = "软件管家";
            uC侧边栏_软件管家1 = new UC侧边栏_软件管家 { form = this, Dock = DockStyle.Left, Width = 160 };
            this.Controls.Add(uC侧边栏_软件管家1);
        }
    }

    /// <summary>
    /// 软件管家侧边栏：每个软件分类一个按钮，选中的分类加亮
    /// </summary>
    public class UC侧边栏_软件管家 : UserControl
    {
        public Form软件管家 form;

        /// <summary>
        /// 选中的软件分类
        /// </summary>
        public Enum软件类别 Enum软件类别 { get; private set; }

        public UC侧边栏_软件管家()
        {
            this.BackColor = Color.FromArgb(244, 247, 250);
            foreach (Enum软件类别 e类别 in Enum.GetValues(typeof(Enum软件类别)))
            {
                Label lbl = new Label { Text = e类别.ToString(), Tag = e类别, Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
                lbl.Click += (sender, e) => OnClick((Enum软件类别)((Control)sender).Tag);
                this.Controls.Add(lbl);
                lbl.BringToFront();
            }
            OnClick(Enum软件类别.全部);
        }

        /// <summary>
        /// 选中该分类
        /// </summary>
        public void OnClick(Enum软件类别 e类别)
        {
            Enum软件类别 = e类别;
            foreach (Control lbl in this.Controls)
            {
                bool is选中 = e类别.Equals(lbl.Tag);
                lbl.BackColor = is选中 ? ColorSetting.BackColor_环境检测_可用 : Color.Transparent;
                lbl.ForeColor = is选中 ? Color.White : Color.Black;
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
