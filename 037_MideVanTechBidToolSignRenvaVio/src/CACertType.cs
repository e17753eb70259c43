namespace MideVan.TechBidTool.Sign.RenvaVio
{
    /// <summary>
    /// 备案类型
    /// </summary>
    public class CACertType
    {
        /// <summary>
        /// 备案类型分割字符串
        /// </summary>
        private static readonly string splitString = "##";
        /// <summary>
        /// 项目经理
        /// </summary>
        public static readonly string ProjectManagerCode = splitString + "XMJL" + splitString;
        /// <summary>
        /// 建造工程师
        /// </summary>
        public static readonly string ConstructionEngineerCode = splitString + "JZGCS" + splitString;
        /// <summary>
        /// 监理工程师
        /// </summary>
        public static readonly string SupervisorEngineerCode = splitString + "JLGCS" + splitString;
        /// <summary>
        /// 造价工程师
        /// </summary>
        public static readonly string CostEngineerCode = splitString + "ZJGCS" + splitString;
        /// <summary>
        /// 法人代表
        /// </summary>
        public static readonly string LegalRepresentativeCode = splitString + "FRDB" + splitString;
    }
}
