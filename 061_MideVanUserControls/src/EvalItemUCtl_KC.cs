using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 勘察评审项目：评审项目的每个标签（tag）一页，页名为标签名，页中为该标签各项的只读表格（同资格预审的 EvalItemUCtl_YS）
    /// </summary>
    public class EvalItemUCtl_KC : UserControl
    {
        private readonly TabControlEx tab评审项目 = new TabControlEx();

        public EvalItemUCtl_KC()
        {
            tab评审项目.ArrowColor = Color.FromArgb(0, 79, 125);
            tab评审项目.Dock = DockStyle.Fill;
            tab评审项目.HeaderFont = new Font("宋体", 9F);
            tab评审项目.Name = "tab评审项目";
            Controls.Add(tab评审项目);
            Name = "EvalItemUCtl_KC";
            Size = new Size(688, 499);
        }

        /// <summary>
        /// 绑定评审项目数据：接口数据的评审项目节点
        /// </summary>
        public void 绑定评审项目数据(XmlNode xn评审项目)
        {
            foreach (XmlNode xn in xn评审项目.SelectNodes("tag"))
            {
                EvalItemUCtl_YS evalItemUCtl = new EvalItemUCtl_YS();
                evalItemUCtl.Dock = DockStyle.Fill;
                evalItemUCtl.设置相关参数(xn);
                evalItemUCtl.绑定数据到TreeGridView控件(xn.ChildNodes);
                TabPage tp = new TabPage(XmlFile.Get属性值(xn, "name"));
                tp.Controls.Add(evalItemUCtl);
                tab评审项目.TabPages.Add(tp);
            }
        }
    }
}
