using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 评标方法数据
    /// </summary>
    public class PbMethod
    {

        /// <summary>
        /// 方法ID
        /// </summary>
        [XmlAttribute("methodName")]
        [JsonProperty("methodName")]
        public string MethodName { get; set; }
        /// <summary>
        /// 是否需要权重
        /// </summary>
        [XmlAttribute("isNeedWeight")]
        [JsonProperty("isNeedWeight")]
        public string IsNeedWeight { get; set; }
        /// <summary>
        /// 是否需要明标
        /// </summary>
        [XmlAttribute("isConfirmWinnerByPW")]
        [JsonProperty("isConfirmWinnerByPW")]
        public string IsConfirmWinnerByPW { get; set; }
        /// <summary>
        /// 拟进入评标人数
        /// </summary>
        [XmlAttribute("candidateNumber")]
        [JsonProperty("candidateNumber")]
        public string CandidateNumber { get; set; }
        /// <summary>
        /// 拟中标人数
        /// </summary>
        [XmlAttribute("winnerNumber")]
        [JsonProperty("winnerNumber")]
        public string WinnerNumber { get; set; }
        /// <summary>
        /// 是否需要多次报价
        /// </summary>
        [XmlAttribute("isNeedMultiQuote")]
        [JsonProperty("isNeedMultiQuote")]
        public string IsNeedMultiQuote { get; set; }
        /// <summary>
        /// 是否需要价格
        /// </summary>
        [XmlAttribute("isNeedPrice")]
        [JsonProperty("isNeedPrice")]
        public string IsNeedPrice { get; set; }
        /// <summary>
        /// 是否需要分段
        /// </summary>
        [XmlAttribute("isNeedMultiStage")]
        [JsonProperty("isNeedMultiStage")]
        public string IsNeedMultiStage { get; set; }
        /// <summary>
        /// 打分项
        /// </summary>
        [XmlElement("psFlowItem")]
        [JsonProperty("psFlowItem")]
        public PsFlowItem PsFlowItem { get; set; }
    }
    /// <summary>
    /// 打分项
    /// </summary>
    public class PsFlowItem
    {
        /// <summary>
        /// 打分项
        /// </summary>
        [XmlElement("psFlowStep")]
        [JsonProperty("psFlowStep")]
        public List<PsFlowStep> PsFlowStep { get; set; }
    }
    /// <summary>
    /// 打分项
    /// </summary>
    public class PsFlowStep
    {
        /// <summary>
        /// 打分项顺序
        /// </summary>
        [XmlAttribute("psFlowSequence")]
        [JsonProperty("psFlowSequence")]
        public string PsFlowSequence { get; set; }
        /// <summary>
        /// 打分项ID
        /// </summary>
        [XmlAttribute("psFlowId")]
        [JsonProperty("psFlowId")]
        public string PsFlowId { get; set; }
        /// <summary>
        /// 打分项名称
        /// </summary>
        [XmlAttribute("psFlowName")]
        [JsonProperty("psFlowName")]
        public string PsFlowName { get; set; }
        /// <summary>
        /// 是否暗标
        /// </summary>
        [XmlAttribute("isSecretBid")]
        [JsonProperty("isSecretBid")]
        public string IsSecretBid { get; set; }
        /// <summary>
        /// 标段分段ID（非分段时无需传递）
        /// </summary>
        [XmlAttribute("kbStageSequence")]
        [JsonProperty("kbStageSequence")]
        public string KbStageSequence { get; set; }
        /// <summary>
        /// 评审类型
        /// </summary>
        [XmlAttribute("psMethod")]
        [JsonProperty("psMethod")]
        public string PsMethod { get; set; }
        /// <summary>
        /// 是否允许线上议价
        /// </summary>
        [XmlAttribute("onlineNegotiation")]
        [JsonProperty("onlineNegotiation")]
        public string OnlineNegotiation { get; set; }
        /// <summary>
        /// 是否允许开标后二次报价
        /// </summary>
        [XmlAttribute("secondQuote")]
        [JsonProperty("secondQuote")]
        public string SecondQuote { get; set; }
        /// <summary>
        /// 汇总类型
        /// </summary>
        [XmlAttribute("summaryType")]
        [JsonProperty("summaryType")]
        public string SummaryType { get; set; }
        /// <summary>
        /// 提交方式
        /// </summary>
        [XmlAttribute("submitType")]
        [JsonProperty("submitType")]
        public string SubmitType { get; set; }
        /// <summary>
        /// 人员通过限制方式
        /// </summary>
        [XmlAttribute("passLimitType")]
        [JsonProperty("passLimitType")]
        public string PassLimitType { get; set; }
        /// <summary>
        /// 明标方式
        /// </summary>
        [XmlAttribute("orderType")]
        [JsonProperty("orderType")]
        public string OrderType { get; set; }
        /// <summary>
        /// 打分项
        /// </summary>
        [XmlElement("psLists")]
        [JsonProperty("psLists")]
        public List<PsLists> PsLists { get; set; }
        /// <summary>
        /// 汇总规则
        /// </summary>
        [XmlElement("summaryRule")]
        [JsonProperty("summaryRule")]
        public SummaryRule SummaryRule { get; set; }
    }
    /// <summary>
    /// 打分项
    /// </summary>
    public class PsLists
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("itemSequenceNumber")]
        [JsonProperty("itemSequenceNumber")]
        public string ItemSequenceNumber { get; set; }
        /// <summary>
        /// 评审项ID
        /// </summary>
        [XmlAttribute("psItemId")]
        [JsonProperty("psItemId")]
        public string PsItemId { get; set; }
        /// <summary>
        /// 评审项内容
        /// </summary>
        [XmlAttribute("itemName")]
        [JsonProperty("itemName")]
        public string ItemName { get; set; }
        /// <summary>
        /// 评审标准
        /// </summary>
        [XmlAttribute("itemStandard")]
        [JsonProperty("itemStandard")]
        public string ItemStandard { get; set; }
        /// <summary>
        /// 是否必须
        /// </summary>
        [XmlAttribute("isMustQualified")]
        [JsonProperty("isMustQualified")]
        public string IsMustQualified { get; set; }
        /// <summary>
        /// 与附件建立关联关系， A表示 html，B 表示全文文件，c 表示第三方系统，D 表示 word文件
        /// </summary>
        [XmlAttribute("psItemSequence")]
        [JsonProperty("psItemSequence")]
        public string PsItemSequence { get; set; }

        /// <summary>
        /// 投标文件部分
        /// </summary>
        [XmlElement("tbComponentIds")]
        [JsonProperty("tbComponentIds")]
        public List<TbComponentIds> TbComponentIds { get; set; }
        /// <summary>
        /// 打分项
        /// </summary>
        [XmlElement("psLists")]
        [JsonProperty("psLists")]
        public List<PsLists> psLists { get; set; }
        /// <summary>
        /// 页码（当 EXCEL 的附件关联标准为投标文件时，此属性必须要有值）
        /// </summary>
        [XmlAttribute("pageNumber")]
        [JsonProperty("pageNumber")]
        public string PageNumber { get; set; }
        /// <summary>
        /// 附件 ID
        /// </summary>
        [XmlAttribute("tbPartFileId")]
        [JsonProperty("tbPartFileId")]
        public string TbPartFileId { get; set; }
        /// <summary>
        /// 参考附件来源， 与参数 psItemSequence 相同
        /// </summary>
        [XmlAttribute("referenceResource")]
        [JsonProperty("referenceResource")]
        public string ReferenceResource { get; set; }
    }
}
