/*
 * Describes one table entry for a Word template, with its name, bookmark, flags, sequence and
 * people settings, plus a list of ColumnBT entries. It can be filled from XML, where the scalar
 * values are attributes and each ColumnBT is a repeated child element, or from JSON through
 * Newtonsoft using the same key names. The class holds no logic.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.WordModules
{
    /// <summary>
    ///     单个表格线
    /// </summary>
    public class BidTable
    {
        /// <summary>
        /// 附录位置用";"分割
        /// </summary>
        [XmlAttribute("appendixLocation;")]
        [JsonProperty("appendixLocation;")]
        public string AppendixLocation { get; set; }

        [XmlAttribute("bidTableName")]
        [JsonProperty("bidTableName")]
        public string BidTableName { get; set; }

        [XmlAttribute("bookMark")]
        [JsonProperty("bookMark")]
        public string BookMark { get; set; }

        /// <summary>
        /// Each ColumnBT is written as a sibling columnBT element with no wrapping element. In
        /// JSON, an absent key leaves the list null.
        /// </summary>
        [XmlElement("columnBT")]
        [JsonProperty("columnBT")]
        public List<ColumnBT> ColumnBT { get; set; }

        [XmlAttribute("infoTable")]
        [JsonProperty("infoTable")]
        public string InfoTable { get; set; }

        /// <summary>
        /// IsEditFromDB and IsEditFromInput are ints, so an unset value is still serialized as 0 in
        /// both formats and cannot be told apart from a missing one. Text that is not an integer
        /// makes deserialization fail.
        /// </summary>
        [XmlAttribute("isEditFromDB")]
        [JsonProperty("isEditFromDB")]
        public int IsEditFromDB { get; set; }

        [XmlAttribute("isEditFromInput")]
        [JsonProperty("isEditFromInput")]
        public int IsEditFromInput { get; set; }

        /// <summary>
        /// When read from XML, this accepts true, false, 1 or 0. A missing value reads as false.
        /// </summary>
        [XmlAttribute("isRequired")]
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }

        /// <summary>
        /// Seq is an int here, unlike the string Seq in Case and TbwjSign.
        /// </summary>
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public int Seq { get; set; }
        /// <summary>
        ///     设置人员属性需要填写的值
        /// </summary>
        [XmlAttribute("peopleInfoJson")]
        [JsonProperty("peopleInfoJson")]
        public string PeopleInfoJson { get; set; }

        /// <summary>
        ///     顶部关键词资质要求名称
        /// </summary>
        [XmlAttribute("personnelQualificationName")]
        [JsonProperty("personnelQualificationName")]
        public string PersonnelQualificationName { get; set; }

        /// <summary>
        ///     顶部关键词资质要求键值
        /// </summary>
        [XmlAttribute("personnelQualificationKey")]
        [JsonProperty("personnelQualificationKey")]
        public string PersonnelQualificationKey { get; set; }
    }
}
