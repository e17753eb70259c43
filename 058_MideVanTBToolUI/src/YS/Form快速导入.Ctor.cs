using System.Xml;
using MideVan.UserControls标书编制工具.深圳.建设工程;

namespace MideVan.TBTool.UI.YS
{
    public partial class Form快速导入
    {
        /// <summary>
        /// 文件前缀取目录树所属评审项目（Tag）的名称，不按暗标样式转换
        /// </summary>
        public Form快速导入(TreeViewUCtl treeViewControl, string str临时文件路径)
            : this(treeViewControl, str临时文件路径, ((XmlNode)treeViewControl.Tag).Attributes["name"].Value, null)
        {
        }
    }
}
