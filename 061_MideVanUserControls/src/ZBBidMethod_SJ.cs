namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 评标定标方法（设计）
    /// </summary>
    public class ZBBidMethod_SJ
    {
    }
}
