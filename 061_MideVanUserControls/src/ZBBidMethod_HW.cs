namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 评标定标方法（货物）
    /// </summary>
    public class ZBBidMethod_HW
    {
        public string 二次竞价票决数 { get; set; }

        public string 价格竞争定标法具体规则 { get; set; }

        public string 其它定标方法内容 { get; set; }

        public string 其它方法内容 { get; set; }

        public string 定标方法 { get; set; }

        public string 技术性能价格折算比例 { get; set; }

        public string 技术性能偏离项数 { get; set; }

        public string 票决定标法其它 { get; set; }

        public string 票决方法 { get; set; }

        public string 评标方法名称 { get; set; }

        public string 资信合同价格折算比例 { get; set; }

        public string 资信合同偏离项数 { get; set; }
    }
}
