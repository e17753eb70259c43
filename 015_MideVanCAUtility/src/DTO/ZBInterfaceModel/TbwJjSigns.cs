/*
 * Declares Currency and TbwjSign entries, plus the Currencies and TbwjSigns wrappers that hold
 * lists of them. Each wrapper's list serializes as repeated currency or tbwjSign child elements,
 * so the wrapper's own element acts as the container. Every scalar value is a string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class Currency
    {
        [XmlAttribute("kbListItemId")]
        [JsonProperty("kbListItemId")]
        public string KbListItemId { get; set; }

        /// <summary>
        /// The property name is lowercase currency, and its XML attribute and JSON key are also
        /// currency.
        /// </summary>
        [XmlAttribute("currency")]
        [JsonProperty("currency")]
        public string currency { get; set; }

        [XmlAttribute("currencyName")]
        [JsonProperty("currencyName")]
        public string CurrencyName { get; set; }

        [XmlAttribute("unit")]
        [JsonProperty("unit")]
        public string Unit { get; set; }

        [XmlAttribute("unitText")]
        [JsonProperty("unitText")]
        public string UnitText { get; set; }
    }

    public class TbwjSign
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        [XmlAttribute("signItem")]
        [JsonProperty("signItem")]
        public string SignItem { get; set; }

        [XmlAttribute("certType")]
        [JsonProperty("certType")]
        public string CertType { get; set; }
    }

    public class Currencies
    {
        /// <summary>
        /// Newtonsoft leaves this null when the currency key is missing. In XML it matches currency
        /// child elements, not attributes.
        /// </summary>
        [XmlElement("currency")]
        [JsonProperty("currency")]
        public List<Currency> Currency { get; set; }
    }

    public class TbwjSigns
    {
        [XmlElement("tbwjSign")]
        [JsonProperty("tbwjSign")]
        public List<TbwjSign> TbwjSign { get; set; }
    }
}
