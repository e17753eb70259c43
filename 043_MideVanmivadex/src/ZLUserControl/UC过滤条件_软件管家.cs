using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.ZLUserControl
{
    /// <summary>
    /// 软件管家上方搜索条：专业类别过滤与关键字搜索
    /// </summary>
    public class UC过滤条件_软件管家 : UserControl
    {
        /// <summary>
        /// 专业类别改变后调用
        /// </summary>
        public VoidMethodTwoPara 需要添加的过滤事件;

        /// <summary>
        /// 点搜索按钮（或在关键字框回车）后调用
        /// </summary>
        public VoidMethodTwoPara SeachButtonClicked;

        private TextBox txt条件;
        private FlowLayoutPanel flp专业;

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string Str条件
        {
            get { return txt条件.Text.Trim(); }
        }

        public UC过滤条件_软件管家()
        {
            Button btn搜索 = new Button { Text = "搜索", Dock = DockStyle.Right, Width = 60 };
            txt条件 = new TextBox { Dock = DockStyle.Right, Width = 160 };
            flp专业 = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10, 12, 0, 0) };
            foreach (Enum专业类别 e专业 in Enum.GetValues(typeof(Enum专业类别)))
            {
                Label lbl = new Label { Text = e专业.ToString(), AutoSize = true, Cursor = Cursors.Hand, Padding = new Padding(4) };
                lbl.Click += lbl专业_Click;
                flp专业.Controls.Add(lbl);
            }
            btn搜索.Click += (sender, e) => OnSeach(sender, e);
            txt条件.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) OnSeach(sender, e); };
            this.Controls.Add(flp专业);
            this.Controls.Add(txt条件);
            this.Controls.Add(btn搜索);
            Set选中(Enum专业类别.全部.ToString());
        }

        private void OnSeach(object sender, EventArgs e)
        {
            if (SeachButtonClicked != null)
            {
                SeachButtonClicked(sender, e);
            }
        }

        private void lbl专业_Click(object sender, EventArgs e)
        {
            FilterManager.Type专业类别 = ((Label)sender).Text;
            Set选中(FilterManager.Type专业类别);
            if (需要添加的过滤事件 != null)
            {
                需要添加的过滤事件(sender, e);
            }
        }

        private void Set选中(string str专业)
        {
            foreach (Control lbl in flp专业.Controls)
            {
                bool is选中 = lbl.Text == str专业;
                lbl.BackColor = is选中 ? ColorSetting.BackColor_过滤条件_选定 : ColorSetting.BackColor_过滤条件_未选定;
                lbl.ForeColor = is选中 ? ColorSetting.BackColor_过滤条件_文字选定 : ColorSetting.BackColor_过滤条件_文字未选定;
            }
        }

        /// <summary>
        /// 清空关键字，专业回到全部
        /// </summary>
        public void ClearSearch()
        {
            txt条件.Text = "";
            Set选中(Enum专业类别.全部.ToString());
        }
    }

    /// <summary>
    /// 软件列表的标题行
    /// </summary>
    public class UC软件标题_软件管家 : UserControl
    {
        private Label lbl名称;
        private Label lbl版本;
        private Label lbl大小;
        private Label lbl操作;

        public UC软件标题_软件管家()
        {
            this.ForeColor = Color.White;
            lbl操作 = new Label { Text = "操作", Dock = DockStyle.Right, Width = 130, TextAlign = ContentAlignment.MiddleCenter };
            lbl大小 = new Label { Text = "大小", Dock = DockStyle.Right, Width = 90, TextAlign = ContentAlignment.MiddleCenter };
            lbl版本 = new Label { Text = "版本", Dock = DockStyle.Right, Width = 110, TextAlign = ContentAlignment.MiddleCenter };
            lbl名称 = new Label { Text = "软件名称", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(20, 0, 0, 0) };
            this.Controls.Add(lbl名称);
            this.Controls.Add(lbl版本);
            this.Controls.Add(lbl大小);
            this.Controls.Add(lbl操作);
        }

        /// <summary>
        /// 只留名称列（市场价文件）
        /// </summary>
        public void HideLabel()
        {
            lbl版本.Visible = lbl大小.Visible = false;
        }

        public void DisplayLabel()
        {
            lbl版本.Visible = lbl大小.Visible = true;
        }
    }

    /// <summary>
    /// 名师课堂侧边栏（课程页不在本程序中）
    /// </summary>
    public class UC侧边栏_名师课堂 : UserControl
    {
    }
}
