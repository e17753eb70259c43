using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 资格预审响应文件构成：投标文件目录中一个部分（tag）的各目录项，只读树形表格
    /// </summary>
    public class 投标文件目录UCtl_YS : UserControl
    {
        private readonly TreeGridView tgv目录项 = EvalItemUCtl_YS.新建表格(new[] { "序号", "评审因素" }, new[] { "序号", "目录项" });

        public 投标文件目录UCtl_YS()
        {
            Controls.Add(tgv目录项);
            Name = "投标文件目录UCtl_YS";
            Size = new Size(688, 499);
        }

        /// <summary>
        /// 绑定该部分的目录项（子项为子行）
        /// </summary>
        public void 绑定数据到TreeGridView控件(XmlNode xn投标文件目录)
        {
            new XmlFile().BindXmlNodeList2TreeGridView(tgv目录项, xn投标文件目录.ChildNodes, true);
        }
    }
}
