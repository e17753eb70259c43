namespace MideVan.TBTool.TBUI
{
    /// <summary>
    /// 处理中提示窗体（投标工具）：与招标工具的同一窗体
    /// </summary>
    public class Form处理中 : MideVan.ZBTool.ZBUI.Form处理中
    {
    }
}
