using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 资格预审评审项目：一个评审项目标签（tag）下各项的只读树形表格；查看招标文件时每个标签一页
    /// </summary>
    public class EvalItemUCtl_YS : UserControl
    {
        private readonly TreeGridView tgv评审项目 = 新建表格(new[] { "序号", "评审因素", "评审标准", "分值" }, new[] { "序号", "评审项目", "评审标准", "分值" });

        public EvalItemUCtl_YS()
        {
            Controls.Add(tgv评审项目);
            Name = "EvalItemUCtl_YS";
            Size = new Size(688, 499);
        }

        /// <summary>
        /// 设置相关参数：定性评审（标签的评审方式）不显示分值
        /// </summary>
        public void 设置相关参数(XmlNode xn评审项目)
        {
            tgv评审项目.Columns["col_分值"].Visible = XmlFile.Get属性值(xn评审项目, "评审方式") != "定性";
        }

        /// <summary>
        /// 绑定标签下的评审项（子项为子行）
        /// </summary>
        public void 绑定数据到TreeGridView控件(XmlNodeList xnl评审项)
        {
            new XmlFile().BindXmlNodeList2TreeGridView(tgv评审项目, xnl评审项, true);
        }

        /// <summary>
        /// 只读的树形表格：列名为 col_属性名（绑定时按属性取值），第一列为树形列
        /// </summary>
        internal static TreeGridView 新建表格(string[] 属性, string[] 标题)
        {
            TreeGridView tgv = new TreeGridView();
            tgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            tgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            tgv.BackgroundColor = Color.FromArgb(249, 253, 255);
            tgv.BorderStyle = BorderStyle.None;
            tgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            tgv.Dock = DockStyle.Fill;
            tgv.ReadOnly = true;
            tgv.RowHeadersVisible = false;
            for (int i = 0; i < 属性.Length; i++)
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                if (i == 0)
                {
                    col = new TreeGridColumn();
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = 80;
                }
                col.HeaderText = 标题[i];
                col.Name = "col_" + 属性[i];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                tgv.Columns.Add(col);
            }
            return tgv;
        }
    }
}
