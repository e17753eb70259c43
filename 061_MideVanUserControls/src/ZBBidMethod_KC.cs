namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 评标定标方法（勘察）
    /// </summary>
    public class ZBBidMethod_KC
    {
        public string 其他定标票决方式内容 { get; set; }

        public string 定标票决方式 { get; set; }

        public string 定标票决计算规则 { get; set; }

        public string 技术标是否暗标评审 { get; set; }

        public string 评标方法名称 { get; set; }

        public string 进入抽签环节的投标人数量 { get; set; }
    }
}
