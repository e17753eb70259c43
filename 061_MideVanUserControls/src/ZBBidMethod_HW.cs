namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 评标定标方法（货物）
    /// </summary>
    public class ZBBidMethod_HW
    {
    }
}
