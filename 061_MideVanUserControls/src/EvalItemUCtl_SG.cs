using System.Xml;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 施工评审项目：界面与 EvalItemUCtl_SGOld 相同（EvalItemUCtl_SGOld 的设计器即以 EvalItemUCtl_SG 为名）。
    /// 查看工具按标书类型（EvalItemUCtl_ + SG）创建它：投标文件查看传入评审项目节点，招标文件查看传入其中的评审项目标签。
    /// </summary>
    public class EvalItemUCtl_SG : EvalItemUCtl_SGOld
    {
        /// <summary>
        /// 绑定评审项目数据：评审项目节点或其中的标签（tag）
        /// </summary>
        public new void 绑定评审项目数据(XmlNode xn评审项目)
        {
            base.绑定评审项目数据(xn评审项目.Name == "tag" ? xn评审项目.ParentNode : xn评审项目);
        }
    }
}
