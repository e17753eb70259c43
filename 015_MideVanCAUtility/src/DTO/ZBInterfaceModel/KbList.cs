using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 标段清单数据
    /// </summary>
    public class KbList
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("sequence")]
        [JsonProperty("sequence")]
        public string Sequence { get; set; }
        /// <summary>
        /// 清单属性
        /// </summary>
        [XmlAttribute("columnName")]
        [JsonProperty("columnName")]
        public string ColumnName { get; set; }
        /// <summary>
        /// 单位（合同单位）
        /// </summary>
        [XmlAttribute("unit")]
        [JsonProperty("unit")]
        public string Unit { get; set; }
        /// <summary>
        /// 工程量
        /// </summary>
        [XmlAttribute("columnValue")]
        [JsonProperty("columnValue")]
        public string ColumnValue { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [XmlAttribute("zbrRemark")]
        [JsonProperty("zbrRemark")]
        public string ZbrRemark { get; set; }
        /// <summary>
        /// 投标人注释
        /// </summary>
        [XmlAttribute("tbrRemark")]
        [JsonProperty("tbrRemark")]
        public string TbrRemark { get; set; }
        /// <summary>
        /// 特征类型
        /// </summary>
        [XmlAttribute("kbListDType")]
        [JsonProperty("kbListDType")]
        public string KbListDType { get; set; }
        /// <summary>
        /// 工程量单位（合同单位）
        /// </summary>
        [XmlAttribute("unitText")]
        [JsonProperty("unitText")]
        public string UnitText { get; set; }
        /// <summary>
        /// 清单上传主键
        /// </summary>
        [XmlAttribute("kbListItemId")]
        [JsonProperty("kbListItemId")]
        public string KbListItemId { get; set; }
        /// <summary>
        /// 保留小数（0到八保留小时，-1表示不保留）
        /// </summary>
        [XmlAttribute("decimalPlaces")]
        [JsonProperty("decimalPlaces")]
        public string DecimalPlaces { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        [XmlAttribute("currency")]
        [JsonProperty("currency")]
        public string Currency { get; set; }
        /// <summary>
        /// 币种名称
        /// </summary>
        [XmlAttribute("currencyName")]
        [JsonProperty("currencyName")]
        public string CurrencyName { get; set; }
        /// <summary>
        /// （0 不可编辑3可编辑，1，该特征类型不可编辑）
        /// </summary>
        [XmlAttribute("isExcludedTax")]
        [JsonProperty("isExcludedTax")]
        public int IsExcludedTax { get; set; }
        /// <summary>
        /// 上级清单主键
        /// </summary>
        [XmlAttribute("pId")]
        [JsonProperty("pId")]
        public string PId { get; set; }
        /// <summary>
        /// 清单主键
        /// </summary>
        [XmlAttribute("cId")]
        [JsonProperty("cId")]
        public string CId { get; set; }

        /// <summary>
        /// 不含税费
        /// </summary>
        [XmlAttribute("excludedTax")]
        [JsonProperty("excludedTax")]
        public string ExcludedTax { get; set; }
        /// <summary>
        /// 默认税率
        /// </summary>
        [XmlAttribute("taxRate")]
        [JsonProperty("taxRate")]
        public string TaxRate { get; set; }
    }
}
