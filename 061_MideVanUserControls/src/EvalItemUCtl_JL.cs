/*
 * Fills the evaluation tabs from an XML node: the mode string sets tab captions and column layout,
 * and may drop the second tab, then each remaining tab's caption selects a matching child tag
 * whose children go into that tab's tree grid.
 */
using System.Windows.Forms;
using System.Xml;

using MideVan.ConstSetting;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class EvalItemUCtl_JL : UserControl
    {
        public EvalItemUCtl_JL()
        {
            InitializeComponent();
        }

        public void 绑定评审项目数据(XmlNode xn评审项目, string str是否新范本)
        {
            // Hidden by default; only mode "2" shows it again.
            tgv方案标.Columns["col1_评审要素"].Visible = false;
            switch (str是否新范本)
            {
                case "1":
                    tp方案标.Text = "技术标定性评审";
                    tp资信标.Text = "资信标定性评审";
                    break;
                case "2":
                    tp方案标.Text = "方案标评审";
                    // Detaching the page removes it from TabPages, so the loop below skips it.
                    tp资信标.Parent = null;
                    tgv方案标.Columns["col1_评审要素"].Visible = true;
                    tgv方案标.Columns["col1_评审标准"].HeaderText = "评审标准";
                    break;
                case "3":
                    tp方案标.Text = "方案标评审";
                    tp资信标.Parent = null;
                    tgv方案标.Columns["col1_评审因素"].HeaderText = "评审项目";
                    tgv方案标.Columns["col1_评审要素"].Visible = false;
                    tgv方案标.Columns["col1_评审标准"].HeaderText = "评审内容";
                    break;
            }

            XmlFile xf = new XmlFile();
            foreach (TabPage tp in tab评审项目.TabPages)
            {
                // Captions double as lookup keys, so renaming a tab changes which tag is found;
                // tabs with no match stay empty.
                XmlNode xn = xn评审项目.SelectSingleNode("tag[@name='" + tp.Text + "']");
                if (xn != null)
                    xf.BindXmlNodeList2TreeGridView((TreeGridView)tp.Controls[0], xn.ChildNodes, true);
            }
        }
    }
}
