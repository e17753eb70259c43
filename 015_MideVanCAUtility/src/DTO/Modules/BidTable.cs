/*
 * Maps one bidTable entry under identical XML and JSON names: scalar settings are attributes,
 * while columnBT, rowBT, isPass and tableAdditional are child elements. Because rowBT puts
 * XmlElement on a list, each row is a repeated rowBT element directly inside bidTable, with no
 * wrapper.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class BidTable
    {
        [XmlAttribute("appendixLocation")]
        [JsonProperty("appendixLocation")]
        public string AppendixLocation { get; set; }

        [XmlAttribute("bidTableName")]
        [JsonProperty("bidTableName")]
        public string BidTableName { get; set; }

        [XmlAttribute("bookMark")]
        [JsonProperty("bookMark")]
        public string BookMark { get; set; }

        /// <summary>
        /// Resolves to the Modules ColumnBT, which holds a Td list, not to the WordModules ColumnBT
        /// of the same name.
        /// </summary>
        [XmlElement("columnBT")]
        [JsonProperty("columnBT")]
        public ColumnBT ColumnBT { get; set; }

        [XmlAttribute("infoTable")]
        [JsonProperty("infoTable")]
        public string InfoTable { get; set; }

        /// <summary>
        /// Both edit flags are ints here, so an absent attribute deserializes to 0 and
        /// XmlSerializer always writes the value.
        /// </summary>
        [XmlAttribute("isEditFromDB")]
        [JsonProperty("isEditFromDB")]
        public int IsEditFromDB { get; set; }

        [XmlAttribute("isEditFromInput")]
        [JsonProperty("isEditFromInput")]
        public int IsEditFromInput { get; set; }

        [XmlAttribute("isRequired")]
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }

        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public int Seq { get; set; }

        [XmlElement("rowBT")]
        [JsonProperty("rowBT")]
        public List<RowBT> RowBT { get; set; }

        /// <summary>
        /// Nullable, so an absent isPass element stays null rather than becoming false; unlike
        /// BdList, it is a child element, not an attribute.
        /// </summary>
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }

        [XmlElement("tableAdditional")]
        [JsonProperty("tableAdditional")]
        public TableAdditional TableAdditional { get; set; }

        /// <summary>
        /// 人员-资质
        /// </summary>
        /// <value>The name of the personnel qualification.</value>
        [XmlAttribute("personnelQualificationName")]
        [JsonProperty("personnelQualificationName")]
        public string PersonnelQualificationName { get; set; }

        /// <summary>
        /// 人员-资质
        /// </summary>
        /// <value>The key of the personnel qualification.</value>
        [XmlAttribute("personnelQualificationKey")]
        [JsonProperty("personnelQualificationKey")]
        public string PersonnelQualificationKey { get; set; }
    }
}
