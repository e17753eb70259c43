namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 树形目录控件（见 MideVan.UserControls.Common.TreeViewUCtl）
    /// </summary>
    public class TreeViewUCtl2 : MideVan.UserControls.Common.TreeViewUCtl
    {
    }
}
