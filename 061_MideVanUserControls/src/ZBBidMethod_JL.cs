namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// Plain holder for the evaluation and award settings of this bid type; numeric values such as
    /// judge and draw counts are kept as strings.
    /// </summary>
    public class ZBBidMethod_JL
    {
        /// <summary>
        /// 评标方法名称
        /// </summary>
        public string 评标方法名称 { get; set; }


        /// <summary>
        /// 定标方法
        /// </summary>
        public string 定标方法 { get; set; }

        /// <summary>
        /// 其他定标方法内容
        /// </summary>
        public string 其他定标方法内容 { get; set; }

        /// <summary>
        /// 票决方法
        /// </summary>
        public string 票决方法 { get; set; }

        /// <summary>
        /// 施工阶段的监理酬金的计费额
        /// </summary>
        public string 施工阶段的监理酬金的计费额 { get; set; }

        /// <summary>
        /// 施工阶段监理服务酬金基准价
        /// </summary>
        public string 施工阶段监理服务酬金基准价 { get; set; }


        /// <summary>
        /// 评委数量
        /// </summary>
        public string 评委数量 { get; set; }

        /// <summary>
        /// 抽签数量
        /// </summary>
        public string 抽签数量 { get; set; }

        /// <summary>
        /// 是否进行投标答辩
        /// </summary>
        public string 是否进行投标答辩 { get; set; }


        /// <summary>
        /// 票决参数1
        /// </summary>
        public string 票决参数1 { get; set; }

        /// <summary>
        /// 票决参数2
        /// </summary>
        public string 票决参数2 { get; set; }
    }
}
