namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// Plain holder for a bid evaluation and award choice; every value, counts included, is kept as
    /// a string and nothing here checks it.
    /// </summary>
    public class ZBBidMethod_QT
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
        /// 其它方法内容
        /// </summary>
        public string 其它方法内容 { get; set; }

        /// <summary>
        /// 其它定标方法内容
        /// </summary>
        public string 其它定标方法内容 { get; set; }

        /// <summary>
        /// 入围方式
        /// </summary>
        public string 入围方式 { get; set; }

        /// <summary>
        /// 入围方式的票决方式
        /// </summary>
        public string 入围方式的票决方式 { get; set; }

        /// <summary>
        /// 票决抽签定标法抽签人数
        /// </summary>
        public string 票决抽签定标法抽签人数 { get; set; }

        /// <summary>
        /// 价格法具体规则
        /// </summary>
        public string 价格法具体规则 { get; set; }

        /// <summary>
        /// 价格竞争定标法具体规则
        /// </summary>
        public string 价格竞争定标法具体规则 { get; set; }
    }
}
