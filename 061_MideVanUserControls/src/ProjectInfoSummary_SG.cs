using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 招标情况介绍（施工）：接口数据项目信息中的各项介绍，每项一个只读文本框，按 绑定摘要信息 传入的顺序对应
    /// </summary>
    public class ProjectInfoSummary_SG : UserControl
    {
        private readonly List<TextBox> lst摘要 = new List<TextBox>();

        public ProjectInfoSummary_SG()
            : this("工程地址", "工程规模", "工期及质量要求", "现场条件及周围环境情况", "工程地质情况", "工程主要部位特征", "其它", "工程主要特点", "建议的评标要点")
        {
        }

        /// <param name="摘要项">各项的名称，与 绑定摘要信息 传入的值一一对应</param>
        protected ProjectInfoSummary_SG(params string[] 摘要项)
        {
            SuspendLayout();
            Label lblTitle = new Label();
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("宋体", 12F, FontStyle.Bold);
            lblTitle.Location = new Point(300, 8);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "招标情况介绍";
            Controls.Add(lblTitle);
            for (int i = 0; i < 摘要项.Length; i++)
            {
                Label lbl = new Label();
                lbl.Location = new Point(9, 40 + i * 58);
                lbl.Size = new Size(88, 50);
                lbl.Text = 摘要项[i] + "：";
                TextBox txt = new TextBox();
                txt.Location = new Point(100, 40 + i * 58);
                txt.Multiline = true;
                txt.Name = "txt" + 摘要项[i];
                txt.ReadOnly = true;
                txt.ScrollBars = ScrollBars.Vertical;
                txt.Size = new Size(602, 52);
                Controls.Add(lbl);
                Controls.Add(txt);
                lst摘要.Add(txt);
            }
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Size = new Size(720, 470);
            ResumeLayout(false);
        }

        /// <summary>
        /// 绑定摘要信息：第i个值显示在第i项
        /// </summary>
        public void 绑定摘要信息(List<string> lst摘要信息)
        {
            for (int i = 0; i < lst摘要.Count; i++)
            {
                lst摘要[i].Text = lst摘要信息[i];
            }
        }
    }
}
