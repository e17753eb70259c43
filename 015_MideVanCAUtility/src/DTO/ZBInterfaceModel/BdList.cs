using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 标段
    /// </summary>
    public class BdList
    {
        /// <summary>
        /// 标段ID
        /// </summary>
        [XmlAttribute("bdId")]
        [JsonProperty("bdId")]
        public string BdId { get; set; }

        /// <summary>
        /// 标段代码
        /// </summary>
        [XmlAttribute("bdCode")]
        [JsonProperty("bdCode")]
        public string BdCode { get; set; }

        /// <summary>
        /// 标段名称
        /// </summary>
        [XmlAttribute("bdName")]
        [JsonProperty("bdName")]
        public string BdName { get; set; }

        /// <summary>
        /// 报价类型-1概估算2绿化估算3按量清单4固定价5评审类-只报价6评审类—报量单价7量单价（无量）
        /// </summary>
        [XmlAttribute("priceType")]
        [JsonProperty("priceType")]
        public string PriceType { get; set; }

        /// <summary>
        /// 报价类型描述
        /// </summary>
        [XmlAttribute("priceTypeDescr")]
        [JsonProperty("priceTypeDescr")]
        public string PriceTypeDescr { get; set; }

        /// <summary>
        /// 币别名称
        /// </summary>
        [XmlAttribute("currencyName")]
        [JsonProperty("currencyName")]
        public string CurrencyName { get; set; }

        /// <summary>
        /// 报价单位
        /// </summary>
        [XmlAttribute("currencyUnit")]
        [JsonProperty("currencyUnit")]
        public string CurrencyUnit { get; set; }

        /// <summary>
        /// 是否需要勾选招标书格式下载
        /// </summary>
        [XmlAttribute("isNeedZBS")]
        [JsonProperty("isNeedZBS")]
        public string IsNeedZBS { get; set; }

        /// <summary>
        /// 是否有最高限价
        /// </summary>
        [XmlAttribute("isPriceUpperLimit")]
        [JsonProperty("isPriceUpperLimit")]
        public string IsPriceUpperLimit { get; set; }

        /// <summary>
        /// 最高限价
        /// </summary>
        [XmlAttribute("priceUpperLimit")]
        [JsonProperty("priceUpperLimit")]
        public string PriceUpperLimit { get; set; }

        /// <summary>
        /// 最高限价单位
        /// </summary>
        [XmlAttribute("priceUpperLimitUnit")]
        [JsonProperty("priceUpperLimitUnit")]
        public string PriceUpperLimitUnit { get; set; }

        /// <summary>
        /// 最高限价提示（开标前：0；开标后：1；开评定标前2）
        /// </summary>
        [XmlAttribute("priceUpperLimitOption")]
        [JsonProperty("priceUpperLimitOption")]
        public int PriceUpperLimitOption { get; set; }

        /// <summary>
        /// 是否显示底价
        /// </summary>
        [XmlAttribute("isDisplayBasePrice")]
        [JsonProperty("isDisplayBasePrice")]
        public string IsDisplayBasePrice { get; set; }

        /// <summary>
        /// 资审项目组态信息
        /// </summary>
        [XmlAttribute("qualificationByPurchaser")]
        [JsonProperty("qualificationByPurchaser")]
        public string QualificationByPurchaser { get; set; }

        /// <summary>
        /// 清单类型
        /// </summary>
        [XmlAttribute("billOfQuantitiesType")]
        [JsonProperty("billOfQuantitiesType")]
        public string BillOfQuantitiesType { get; set; }

        /// <summary>
        /// 清单参数版本ID
        /// </summary>
        [XmlAttribute("billOfQuantitiesVersionId")]
        [JsonProperty("billOfQuantitiesVersionId")]
        public string BillOfQuantitiesVersionId { get; set; }

        /// <summary>
        /// 是否启用保单格式
        /// </summary>
        [XmlAttribute("isNeedBDS")]
        [JsonProperty("isNeedBDS")]
        public string IsNeedBDS { get; set; }

        /// <summary>
        /// 是否启用投标分段
        /// </summary>
        [XmlAttribute("isNeedMultiStage")]
        [JsonProperty("isNeedMultiStage")]
        public string IsNeedMultiStage { get; set; }

        /// <summary>
        /// 是否有设备/专业工程暂估价
        /// </summary>
        [XmlAttribute("isHaveProfessionPrice")]
        [JsonProperty("isHaveProfessionPrice")]
        public string IsHaveProfessionPrice { get; set; }

        /// <summary>
        /// 是否有暂列金额
        /// </summary>
        [XmlAttribute("isHaveProvisionalSum")]
        [JsonProperty("isHaveProvisionalSum")]
        public string IsHaveProvisionalSum { get; set; }

        /// <summary>
        /// 标书文件是否有签章
        /// </summary>
        [XmlAttribute("tbFileHaveSignature")]
        [JsonProperty("tbFileHaveSignature")]
        public string TbFileHaveSignature { get; set; }

        /// <summary>
        /// 标书文件是否有印章
        /// </summary>
        [XmlAttribute("tbFileHaveSeal")]
        [JsonProperty("tbFileHaveSeal")]
        public string TbFileHaveSeal { get; set; }

        /// <summary>
        /// 解密解密标书
        /// </summary>
        [XmlAttribute("decryptorDecryptBid")]
        [JsonProperty("decryptorDecryptBid")]
        public string DecryptorDecryptBid { get; set; }

        /// <summary>
        /// 评审是否打满分
        /// </summary>
        [XmlAttribute("reviewFullScore")]
        [JsonProperty("reviewFullScore")]
        public string ReviewFullScore { get; set; }

        /// <summary>
        /// 清单标段是否由招标方制定
        /// </summary>
        [XmlAttribute("isPsListsTbPartByPurchaser")]
        [JsonProperty("isPsListsTbPartByPurchaser")]
        public string IsPsListsTbPartByPurchaser { get; set; }

        /// <summary>
        /// 控标币种（编码）
        /// </summary>
        [XmlAttribute("kbCurrency")]
        [JsonProperty("kbCurrency")]
        public string KbCurrency { get; set; }

        /// <summary>
        /// 控标币种单位（编码）
        /// </summary>
        [XmlAttribute("kbCurrencyUnit")]
        [JsonProperty("kbCurrencyUnit")]
        public string KbCurrencyUnit { get; set; }

        /// <summary>
        /// 是否多币种报价
        /// </summary>
        [XmlAttribute("multiCurrencyQuotation")]
        [JsonProperty("multiCurrencyQuotation")]
        public string MultiCurrencyQuotation { get; set; }

        /// <summary>
        /// 标书文件是否加密
        /// </summary>
        [XmlAttribute("isTBWJEncryption")]
        [JsonProperty("isTBWJEncryption")]
        public string IsTBWJEncryption { get; set; }

        /// <summary>
        /// 解标要求
        /// </summary>
        [XmlElement("tbwjSigns")]
        [JsonProperty("tbwjSigns")]
        public TbwjSigns TbwjSigns { get; set; }

        /// <summary>
        /// 评标方式
        /// </summary>
        [XmlElement("pbMethod")]
        [JsonProperty("pbMethod")]
        public PbMethod PbMethod { get; set; }

        /// <summary>
        /// 标段文件列表
        /// </summary>
        [XmlElement("tbFile")]
        [JsonProperty("tbFile")]
        public TbFile TbFile { get; set; }

        /// <summary>
        /// 自动控标
        /// </summary>
        [XmlElement("autoKb")]
        [JsonProperty("autoKb")]
        public AutoKb AutoKb { get; set; }

        /// <summary>
        /// 多币种报价
        /// </summary>
        [XmlElement("currencies")]
        [JsonProperty("currencies")]
        public Currencies Currencies { get; set; }

        /// <summary>
        /// 修改标段组件方式
        /// </summary>
        [XmlAttribute("editTBPartType")]
        [JsonProperty("editTBPartType")]
        public string EditTBPartType { get; set; }

        /// <summary>
        /// 报价方式0含税报价1未税报价
        /// </summary>
        [XmlAttribute("bidQuoteWay")]
        [JsonProperty("bidQuoteWay")]
        public int BidQuoteWay { get; set; }

        /// <summary>
        /// 报价税率项目字典Code
        /// </summary>
        [XmlAttribute("bidTaxRateKey")]
        [JsonProperty("bidTaxRateKey")]
        public int BidTaxRateKey { get; set; }

        /// <summary>
        /// 报价税率值
        /// </summary>
        [XmlAttribute("bidTaxRateValue")]
        [JsonProperty("bidTaxRateValue")]
        public decimal BidTaxRateValue { get; set; }

        /// <summary>
        /// 报价金额换算方式0不换算1不含税报价换算2含税报价换算
        /// </summary>
        [XmlAttribute("quotedAmountRequire")]
        [JsonProperty("quotedAmountRequire")]
        public int QuotedAmountRequire { get; set; }

        /// <summary>
        /// 综合单价报价汇总表与招标工程量清单综合单价费用汇总表汇总金额
        /// </summary>
        [XmlAttribute("quotationlistAssociationKblistTotalprice")]
        [JsonProperty("quotationlistAssociationKblistTotalprice")]
        public bool QuotationlistAssociationKblistTotalprice { get; set; }

        /// <summary>
        /// 标书文件信息填写审查方式0填写完整性审查1填写必要性审查
        /// </summary>
        [XmlAttribute("bidDocumentInfoCheck")]
        [JsonProperty("bidDocumentInfoCheck")]
        public int BidDocumentInfoCheck { get; set; }

        /// <summary>
        /// 标书文件加密类型0不加密1加密2加密并锁定
        /// </summary>
        [XmlAttribute("tBWJEncryptType")]
        [JsonProperty("tBWJEncryptType")]
        public int TBWJEncryptType { get; set; }

        /// <summary>
        /// 是否开启报价单PDF上传0关闭1开启
        /// </summary>
        [XmlAttribute("isQuotationPDF")]
        [JsonProperty("isQuotationPDF")]
        public bool IsQuotationPDF { get; set; }

        /// <summary>
        /// 是否纳税人0纳税人1非纳税人
        /// </summary>
        [XmlAttribute("isNbd")]
        [JsonProperty("isNbd")]
        public int IsNbd { get; set; }

        /// <summary>
        /// 是否企业0企业1非企业
        /// </summary>
        [XmlAttribute("isCompany")]
        [JsonProperty("isCompany")]
        public int IsCompany { get; set; }

        /// <summary>
        /// 是否存在最高限价
        /// </summary>
        [XmlAttribute("isHaveMaxLimitedPrice")]
        [JsonProperty("isHaveMaxLimitedPrice")]
        public string IsHaveMaxLimitedPrice { get; set; }

        /// <summary>
        /// 报价单总金额必须等于招标控制清单的总计金额
        /// </summary>
        [XmlAttribute("isQuotationEqualTotalPrice")]
        [JsonProperty("isQuotationEqualTotalPrice")]
        public bool IsQuotationEqualTotalPrice { get; set; }

        /// <summary>
        /// 分项价格类型维度修改报价相关
        /// </summary>
        [XmlAttribute("linePriceType")]
        [JsonProperty("linePriceType")]
        public int LinePriceType { get; set; }

        /// <summary>
        /// 分部分项类型方案修改报价相关
        /// </summary>
        [XmlAttribute("schemePriceType")]
        [JsonProperty("schemePriceType")]
        public int SchemePriceType { get; set; }
    }
}
