/*
 * Holds one flat record of quote fields that can be read from or written to either XML or JSON
 * under the same field names. Each property pairs an XmlAttribute with a JsonProperty carrying the
 * same text. XmlSerializer therefore maps it to an attribute on the element, and Json.NET maps it
 * to a key of the object. Every value is a string except IsHaveChild (bool) and OrderNumber (int).
 * No member parses or checks a value or links one value to another. No state is shared, and no
 * call order is needed beyond what the two serializers do themselves.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// The class declares no constructor, so the compiler supplies the public parameterless one
    /// that XmlSerializer needs to create instances; any constructor with parameters added later
    /// must sit beside a parameterless one. Every auto-property starts as null, false or 0 and
    /// keeps that value when the incoming document lacks the matching attribute or key, so a
    /// missing field and a never-set field look the same.
    /// </summary>
    public class QuoteList
    {
        /// <summary>
        /// The quoted text in XmlAttribute and JsonProperty is the name used on the wire, not the
        /// C# name, so a property can be renamed freely, but editing the quoted text changes what
        /// is read and written. XmlSerializer matches attribute names case-sensitively, so
        /// "sequence" will not pick up an XML attribute spelled "Sequence".
        /// </summary>
        [XmlAttribute("sequence")]
        [JsonProperty("sequence")]
        public string Sequence { get; set; }
        [XmlAttribute("itemCode")]
        [JsonProperty("itemCode")]
        public string ItemCode { get; set; }
        /// <summary>
        /// XmlSerializer leaves out a string attribute whose value is null but writes an empty
        /// string as itemName="". Json.NET, with default settings, writes a null string as a null
        /// value under its key. When reading, a missing key and an explicit null both leave the
        /// property null.
        /// </summary>
        [XmlAttribute("itemName")]
        [JsonProperty("itemName")]
        public string ItemName { get; set; }
        [XmlAttribute("feature")]
        [JsonProperty("feature")]
        public string Feature { get; set; }
        /// <summary>
        /// Number, like the price, quantity and rate fields further down, is kept as a string.
        /// Whatever text arrives, including empty text or decimals in any format, is stored
        /// unchanged, and any code that computes with it must parse it first.
        /// </summary>
        [XmlAttribute("number")]
        [JsonProperty("number")]
        public string Number { get; set; }
        [XmlAttribute("unit")]
        [JsonProperty("unit")]
        public string Unit { get; set; }
        /// <summary>
        /// Attribute1 to Attribute20 are twenty separate slots with unpadded wire names
        /// "attribute1" to "attribute20"; each is serialized on its own, and the class gives them
        /// no meaning or order beyond their names.
        /// </summary>
        [XmlAttribute("attribute1")]
        [JsonProperty("attribute1")]
        public string Attribute1 { get; set; }
        [XmlAttribute("attribute2")]
        [JsonProperty("attribute2")]
        public string Attribute2 { get; set; }
        [XmlAttribute("attribute3")]
        [JsonProperty("attribute3")]
        public string Attribute3 { get; set; }
        [XmlAttribute("attribute4")]
        [JsonProperty("attribute4")]
        public string Attribute4 { get; set; }
        [XmlAttribute("attribute5")]
        [JsonProperty("attribute5")]
        public string Attribute5 { get; set; }
        [XmlAttribute("attribute6")]
        [JsonProperty("attribute6")]
        public string Attribute6 { get; set; }
        [XmlAttribute("attribute7")]
        [JsonProperty("attribute7")]
        public string Attribute7 { get; set; }
        [XmlAttribute("attribute8")]
        [JsonProperty("attribute8")]
        public string Attribute8 { get; set; }
        [XmlAttribute("attribute9")]
        [JsonProperty("attribute9")]
        public string Attribute9 { get; set; }
        [XmlAttribute("attribute10")]
        [JsonProperty("attribute10")]
        public string Attribute10 { get; set; }
        [XmlAttribute("attribute11")]
        [JsonProperty("attribute11")]
        public string Attribute11 { get; set; }
        [XmlAttribute("attribute12")]
        [JsonProperty("attribute12")]
        public string Attribute12 { get; set; }
        [XmlAttribute("attribute13")]
        [JsonProperty("attribute13")]
        public string Attribute13 { get; set; }
        [XmlAttribute("attribute14")]
        [JsonProperty("attribute14")]
        public string Attribute14 { get; set; }
        [XmlAttribute("attribute15")]
        [JsonProperty("attribute15")]
        public string Attribute15 { get; set; }
        [XmlAttribute("attribute16")]
        [JsonProperty("attribute16")]
        public string Attribute16 { get; set; }
        [XmlAttribute("attribute17")]
        [JsonProperty("attribute17")]
        public string Attribute17 { get; set; }
        [XmlAttribute("attribute18")]
        [JsonProperty("attribute18")]
        public string Attribute18 { get; set; }
        [XmlAttribute("attribute19")]
        [JsonProperty("attribute19")]
        public string Attribute19 { get; set; }
        [XmlAttribute("attribute20")]
        [JsonProperty("attribute20")]
        public string Attribute20 { get; set; }
        /// <summary>
        /// UnitPrice, Price, ExcludingTaxUnitPrice, ExcludingTaxPrice and Tax are independent
        /// strings, and nothing here derives one from another. Setting Price does not update Tax or
        /// ExcludingTaxPrice, so any arithmetic between them has to happen where the values are
        /// built or consumed.
        /// </summary>
        [XmlAttribute("unitPrice")]
        [JsonProperty("unitPrice")]
        public string UnitPrice { get; set; }
        [XmlAttribute("price")]
        [JsonProperty("price")]
        public string Price { get; set; }
        [XmlAttribute("excludingTaxUnitPrice")]
        [JsonProperty("excludingTaxUnitPrice")]
        public string ExcludingTaxUnitPrice { get; set; }
        [XmlAttribute("excludingTaxPrice")]
        [JsonProperty("excludingTaxPrice")]
        public string ExcludingTaxPrice { get; set; }
        [XmlAttribute("tax")]
        [JsonProperty("tax")]
        public string Tax { get; set; }
        [XmlAttribute("materialAttribute")]
        [JsonProperty("materialAttribute")]
        public string MaterialAttribute { get; set; }
        /// <summary>
        /// The quoted wire name is used exactly as written; altering its spelling would stop this
        /// property from matching input that uses the current spelling.
        /// </summary>
        [XmlAttribute("catagoryName")]
        [JsonProperty("catagoryName")]
        public string CatagoryName { get; set; }
        [XmlAttribute("deliveryTime")]
        [JsonProperty("deliveryTime")]
        public string DeliveryTime { get; set; }
        [XmlAttribute("reckonAmount")]
        [JsonProperty("reckonAmount")]
        public string ReckonAmount { get; set; }
        [XmlAttribute("purchaseQuantity")]
        [JsonProperty("purchaseQuantity")]
        public string PurchaseQuantity { get; set; }
        [XmlAttribute("controlPrice")]
        [JsonProperty("controlPrice")]
        public string ControlPrice { get; set; }
        [XmlAttribute("brand")]
        [JsonProperty("brand")]
        public string Brand { get; set; }
        [XmlAttribute("notes")]
        [JsonProperty("notes")]
        public string Notes { get; set; }
        /// <summary>
        /// ID uses the lower-case wire name "id". When reading, Json.NET falls back to a
        /// case-insensitive match, so a JSON key "ID" or "Id" also fills it, while XmlSerializer
        /// accepts only "id".
        /// </summary>
        [XmlAttribute("id")]
        [JsonProperty("id")]
        public string ID { get; set; }
        [XmlAttribute("taxRate")]
        [JsonProperty("taxRate")]
        public string TaxRate { get; set; }
        /// <summary>
        /// MeasurementUnit ("measurementUnit") and Measurement_unit ("measurement_unit") are two
        /// different names that fill two different properties. Input carrying only one of them
        /// leaves the other null, and the class never copies one into the other.
        /// </summary>
        [XmlAttribute("measurementUnit")]
        [JsonProperty("measurementUnit")]
        public string MeasurementUnit { get; set; }
        [XmlAttribute("measurement_unit")]
        [JsonProperty("measurement_unit")]
        public string Measurement_unit { get; set; }
        /// <summary>
        /// EstimatedUnitPrice, EstimatedTotalPrice and the later EstimatedOnePrice are separate
        /// strings. No total is computed from a unit price and a quantity; a unit price of "2.5"
        /// and a quantity of "4" give a total of "10" only if the code filling the object sets it
        /// that way.
        /// </summary>
        [XmlAttribute("estimatedUnitPrice")]
        [JsonProperty("estimatedUnitPrice")]
        public string EstimatedUnitPrice { get; set; }
        [XmlAttribute("estimatedTotalPrice")]
        [JsonProperty("estimatedTotalPrice")]
        public string EstimatedTotalPrice { get; set; }
        [XmlAttribute("quotedAmountRequire")]
        [JsonProperty("quotedAmountRequire")]
        public string QuotedAmountRequire { get; set; }
        [XmlAttribute("currency")]
        [JsonProperty("currency")]
        public string Currency { get; set; }
        [XmlAttribute("currencyId")]
        [JsonProperty("currencyId")]
        public string CurrencyId { get; set; }
        [XmlAttribute("currencyUnitId")]
        [JsonProperty("currencyUnitId")]
        public string CurrencyUnitId { get; set; }
        [XmlAttribute("modelNumber")]
        [JsonProperty("modelNumber")]
        public string ModelNumber { get; set; }
        [XmlAttribute("specificationParameter")]
        [JsonProperty("specificationParameter")]
        public string SpecificationParameter { get; set; }
        [XmlAttribute("competeStartPrice")]
        [JsonProperty("competeStartPrice")]
        public string CompeteStartPrice { get; set; }
        [XmlAttribute("priceRange")]
        [JsonProperty("priceRange")]
        public string PriceRange { get; set; }
        [XmlAttribute("minimumOrderQuantity")]
        [JsonProperty("minimumOrderQuantity")]
        public string MinimumOrderQuantity { get; set; }
        [XmlAttribute("estimatedUsage")]
        [JsonProperty("estimatedUsage")]
        public string EstimatedUsage { get; set; }
        [XmlAttribute("requirementNo")]
        [JsonProperty("requirementNo")]
        public string RequirementNo { get; set; }
        [XmlAttribute("textureOfMaterial")]
        [JsonProperty("textureOfMaterial")]
        public string TextureOfMaterial { get; set; }
        [XmlAttribute("placeOfArrival")]
        [JsonProperty("placeOfArrival")]
        public string PlaceOfArrival { get; set; }
        [XmlAttribute("warehouse")]
        [JsonProperty("warehouse")]
        public string Warehouse { get; set; }
        [XmlAttribute("demandTime")]
        [JsonProperty("demandTime")]
        public string DemandTime { get; set; }
        /// <summary>
        /// Remarks ("remarks"), Notes ("notes") and the later Remark ("remark") are separate fields
        /// with separate wire names; a value sent under one name appears only in its own property.
        /// </summary>
        [XmlAttribute("remarks")]
        [JsonProperty("remarks")]
        public string Remarks { get; set; }
        [XmlAttribute("chargeNumber")]
        [JsonProperty("chargeNumber")]
        public string ChargeNumber { get; set; }
        [XmlAttribute("lineNumber")]
        [JsonProperty("lineNumber")]
        public string LineNumber { get; set; }
        [XmlAttribute("demandDepartment")]
        [JsonProperty("demandDepartment")]
        public string DemandDepartment { get; set; }
        [XmlAttribute("demander")]
        [JsonProperty("demander")]
        public string Demander { get; set; }
        [XmlAttribute("pictureFileId")]
        [JsonProperty("pictureFileId")]
        public string PictureFileId { get; set; }
        [XmlAttribute("discountRate")]
        [JsonProperty("discountRate")]
        public string DiscountRate { get; set; }
        /// <summary>
        /// IsHaveChild is one of the two non-string members. As a value type it has no null state:
        /// a missing attribute or key reads as false, and XmlSerializer always writes it, as "true"
        /// or "false". When reading XML, only the XML Schema boolean forms "true", "false", "1" and
        /// "0" are accepted, so "True" or "yes" makes deserialization fail.
        /// </summary>
        [XmlAttribute("isHaveChild")]
        [JsonProperty("isHaveChild")]
        public bool IsHaveChild { get; set; }
        /// <summary>
        /// OrderNumber is an int, so a missing value reads as 0 and cannot be told apart from an
        /// explicit 0. XmlSerializer fails on attribute text that is not a whole number within
        /// Int32 range, such as "1.5", "" or "2147483648". Json.NET converts a numeric JSON string
        /// such as "3" into 3 but throws on text it cannot parse.
        /// </summary>
        [XmlAttribute("orderNumber")]
        [JsonProperty("orderNumber")]
        public int OrderNumber { get; set; }
        [XmlAttribute("editTag")]
        [JsonProperty("editTag")]
        public string EditTag { get; set; }
        [XmlAttribute("pId")]
        [JsonProperty("pId")]
        public string PID { get; set; }
        [XmlAttribute("dataId")]
        [JsonProperty("dataId")]
        public string DataId { get; set; }
        [XmlAttribute("freight")]
        [JsonProperty("freight")]
        public string Freight { get; set; }
        [XmlAttribute("incidental")]
        [JsonProperty("incidental")]
        public string Incidental { get; set; }
        [XmlAttribute("tariff")]
        [JsonProperty("tariff")]
        public string Tariff { get; set; }
        [XmlAttribute("insurancePremium")]
        [JsonProperty("insurancePremium")]
        public string InsurancePremium { get; set; }
        [XmlAttribute("otherFees")]
        [JsonProperty("otherFees")]
        public string OtherFees { get; set; }
        [XmlAttribute("purchasePlanCode")]
        [JsonProperty("purchasePlanCode")]
        public string PurchasePlanCode { get; set; }
        [XmlAttribute("lineCode")]
        [JsonProperty("lineCode")]
        public string LineCode { get; set; }
        [XmlAttribute("materialCode")]
        [JsonProperty("materialCode")]
        public string MaterialCode { get; set; }
        [XmlAttribute("rate")]
        [JsonProperty("rate")]
        public string Rate { get; set; }
        /// <summary>
        /// ExtMap is a plain string, so it keeps only text. Under Json.NET, a JSON object or array
        /// under "extMap" cannot be read into a string and makes deserialization fail rather than
        /// being stored.
        /// </summary>
        [XmlAttribute("extMap")]
        [JsonProperty("extMap")]
        public string ExtMap { get; set; }
        [XmlAttribute("itemLevel")]
        [JsonProperty("itemLevel")]
        public string ItemLevel { get; set; }
        [XmlAttribute("purchasePlanId")]
        [JsonProperty("purchasePlanId")]
        public string PurchasePlanId { get; set; }
        [XmlAttribute("estimatedOnePrice")]
        [JsonProperty("estimatedOnePrice")]
        public string EstimatedOnePrice { get; set; }
        [XmlAttribute("requireDeliveryAddr")]
        [JsonProperty("requireDeliveryAddr")]
        public string RequireDeliveryAddr { get; set; }
        [XmlAttribute("requireDeliveryDate")]
        [JsonProperty("requireDeliveryDate")]
        public string RequireDeliveryDate { get; set; }
        [XmlAttribute("technicalRequirement")]
        [JsonProperty("technicalRequirement")]
        public string TechnicalRequirement { get; set; }
        [XmlAttribute("recomForm")]
        [JsonProperty("recomForm")]
        public string RecomForm { get; set; }
        [XmlAttribute("supplierCode")]
        [JsonProperty("supplierCode")]
        public string SupplierCode { get; set; }
        [XmlAttribute("supplierName")]
        [JsonProperty("supplierName")]
        public string SupplierName { get; set; }
        [XmlAttribute("purchaseMode")]
        [JsonProperty("purchaseMode")]
        public string PurchaseMode { get; set; }
        [XmlAttribute("planReqId")]
        [JsonProperty("planReqId")]
        public string PlanReqId { get; set; }
        [XmlAttribute("ownerOrgCode")]
        [JsonProperty("ownerOrgCode")]
        public string OwnerOrgCode { get; set; }
        [XmlAttribute("ownerOrgName")]
        [JsonProperty("ownerOrgName")]
        public string OwnerOrgName { get; set; }
        /// <summary>
        /// Type and Status accept any text, since no enumeration or allowed-value check is applied
        /// here; code comparing them must match the exact strings received, including case.
        /// </summary>
        [XmlAttribute("type")]
        [JsonProperty("type")]
        public string Type { get; set; }
        [XmlAttribute("status")]
        [JsonProperty("status")]
        public string Status { get; set; }
        [XmlAttribute("scienceProject")]
        [JsonProperty("scienceProject")]
        public string ScienceProject { get; set; }
        [XmlAttribute("nonBidMark")]
        [JsonProperty("nonBidMark")]
        public string NonBidMark { get; set; }
        [XmlAttribute("masterOrgName")]
        [JsonProperty("masterOrgName")]
        public string MasterOrgName { get; set; }
        [XmlAttribute("createUnitCode")]
        [JsonProperty("createUnitCode")]
        public string CreateUnitCode { get; set; }
        [XmlAttribute("createUnitName")]
        [JsonProperty("createUnitName")]
        public string CreateUnitName { get; set; }
        [XmlAttribute("remark")]
        [JsonProperty("remark")]
        public string Remark { get; set; }
        [XmlAttribute("isItemIdPermanent")]
        [JsonProperty("isItemIdPermanent")]
        public string IsItemIdPermanent { get; set; }
        [XmlAttribute("reportAnnualReport")]
        [JsonProperty("reportAnnualReport")]
        public string ReportAnnualReport { get; set; }
        [XmlAttribute("executiveStandard")]
        [JsonProperty("executiveStandard")]
        public string ExecutiveStandard { get; set; }
        [XmlAttribute("creatorName")]
        [JsonProperty("creatorName")]
        public string CreatorName { get; set; }
        /// <summary>
        /// CreateTime, like DemandTime, RequireDeliveryDate and ServiceDeadline, is a string, so no
        /// date parsing or time-zone conversion takes place. Sorting or comparing these values as
        /// dates requires parsing them first, because plain string order differs from date order
        /// unless every value shares one fixed-width format.
        /// </summary>
        [XmlAttribute("createTime")]
        [JsonProperty("createTime")]
        public string CreateTime { get; set; }
        [XmlAttribute("originOfMaterials")]
        [JsonProperty("originOfMaterials")]
        public string OriginOfMaterials { get; set; }
        [XmlAttribute("unitPriceLimit")]
        [JsonProperty("unitPriceLimit")]
        public string UnitPriceLimit { get; set; }
        [XmlAttribute("weightTypeName")]
        [JsonProperty("weightTypeName")]
        public string WeightTypeName { get; set; }
        [XmlAttribute("lineDetailId")]
        [JsonProperty("lineDetailId")]
        public string LineDetailId { get; set; }
        /// <summary>
        /// Knttp through Kostl use short lower-case wire names taken as they stand; like the other
        /// fields, they are plain strings with no format check.
        /// </summary>
        [XmlAttribute("knttp")]
        [JsonProperty("knttp")]
        public string Knttp { get; set; }
        [XmlAttribute("pstyp")]
        [JsonProperty("pstyp")]
        public string Pstyp { get; set; }
        [XmlAttribute("lfdat")]
        [JsonProperty("lfdat")]
        public string Lfdat { get; set; }
        [XmlAttribute("werks")]
        [JsonProperty("werks")]
        public string Werks { get; set; }
        [XmlAttribute("ekgrp")]
        [JsonProperty("ekgrp")]
        public string Ekgrp { get; set; }
        [XmlAttribute("ekorg")]
        [JsonProperty("ekorg")]
        public string Ekorg { get; set; }
        [XmlAttribute("ktext")]
        [JsonProperty("ktext")]
        public string Ktext { get; set; }
        [XmlAttribute("waers")]
        [JsonProperty("waers")]
        public string Waers { get; set; }
        [XmlAttribute("psPspPnr")]
        [JsonProperty("psPspPnr")]
        public string PsPspPnr { get; set; }
        [XmlAttribute("post1")]
        [JsonProperty("post1")]
        public string Post1 { get; set; }
        [XmlAttribute("pspid")]
        [JsonProperty("pspid")]
        public string Pspid { get; set; }
        [XmlAttribute("kostl")]
        [JsonProperty("kostl")]
        public string Kostl { get; set; }
        /// <summary>
        /// Byzd01 to Byzd05 are five separate string slots whose wire names are zero-padded,
        /// "byzd01" to "byzd05". Names built from a counter must therefore pad to two digits here,
        /// unlike "attribute1" to "attribute20" above.
        /// </summary>
        [XmlAttribute("byzd01")]
        [JsonProperty("byzd01")]
        public string Byzd01 { get; set; }
        [XmlAttribute("byzd02")]
        [JsonProperty("byzd02")]
        public string Byzd02 { get; set; }
        [XmlAttribute("byzd03")]
        [JsonProperty("byzd03")]
        public string Byzd03 { get; set; }
        [XmlAttribute("byzd04")]
        [JsonProperty("byzd04")]
        public string Byzd04 { get; set; }
        [XmlAttribute("byzd05")]
        [JsonProperty("byzd05")]
        public string Byzd05 { get; set; }
        /// <summary>
        /// Delivery_factory, Quote_valid_period, Price_apply_flag and Grease_code keep underscores
        /// in both their C# and wire names, unlike the camelCase names around them; the quoted text
        /// must stay exactly as written to keep matching.
        /// </summary>
        [XmlAttribute("delivery_factory")]
        [JsonProperty("delivery_factory")]
        public string Delivery_factory { get; set; }
        [XmlAttribute("quote_valid_period")]
        [JsonProperty("quote_valid_period")]
        public string Quote_valid_period { get; set; }
        [XmlAttribute("price_apply_flag")]
        [JsonProperty("price_apply_flag")]
        public string Price_apply_flag { get; set; }
        [XmlAttribute("grease_code")]
        [JsonProperty("grease_code")]
        public string Grease_code { get; set; }
        [XmlAttribute("purchaseRequestId")]
        [JsonProperty("purchaseRequestId")]
        public string PurchaseRequestId { get; set; }
        [XmlAttribute("belongType")]
        [JsonProperty("belongType")]
        public string BelongType { get; set; }
        [XmlAttribute("purchaseRequestTranName")]
        [JsonProperty("purchaseRequestTranName")]
        public string PurchaseRequestTranName { get; set; }
        [XmlAttribute("frameworkAgreementNo")]
        [JsonProperty("frameworkAgreementNo")]
        public string FrameworkAgreementNo { get; set; }
        [XmlAttribute("purchaseRequestProjectId")]
        [JsonProperty("purchaseRequestProjectId")]
        public string PurchaseRequestProjectId { get; set; }
        [XmlAttribute("serviceNo")]
        [JsonProperty("serviceNo")]
        public string ServiceNo { get; set; }
        [XmlAttribute("serviceName")]
        [JsonProperty("serviceName")]
        public string ServiceName { get; set; }
        [XmlAttribute("serviceDesc")]
        [JsonProperty("serviceDesc")]
        public string ServiceDesc { get; set; }
        [XmlAttribute("serviceDeadline")]
        [JsonProperty("serviceDeadline")]
        public string ServiceDeadline { get; set; }
        [XmlAttribute("measurementUnitDesc")]
        [JsonProperty("measurementUnitDesc")]
        public string MeasurementUnitDesc { get; set; }
        [XmlAttribute("erpCurrency")]
        [JsonProperty("erpCurrency")]
        public string ErpCurrency { get; set; }
        [XmlAttribute("erpCurrencyDesc")]
        [JsonProperty("erpCurrencyDesc")]
        public string ErpCurrencyDesc { get; set; }
        [XmlAttribute("projectTypeName")]
        [JsonProperty("projectTypeName")]
        public string ProjectTypeName { get; set; }
        [XmlAttribute("serviceGroupNo")]
        [JsonProperty("serviceGroupNo")]
        public string ServiceGroupNo { get; set; }
        [XmlAttribute("serviceGroupName")]
        [JsonProperty("serviceGroupName")]
        public string ServiceGroupName { get; set; }
        [XmlAttribute("erpCompanyNo")]
        [JsonProperty("erpCompanyNo")]
        public string ErpCompanyNo { get; set; }
        [XmlAttribute("erpCompanyName")]
        [JsonProperty("erpCompanyName")]
        public string ErpCompanyName { get; set; }
        [XmlAttribute("erpFactoryNo")]
        [JsonProperty("erpFactoryNo")]
        public string ErpFactoryNo { get; set; }
        [XmlAttribute("erpFactoryName")]
        [JsonProperty("erpFactoryName")]
        public string ErpFactoryName { get; set; }
        /// <summary>
        /// The four erpPruchase... wire names use the spelling shown, in both code and wire form;
        /// altering that spelling in the quoted strings would stop these properties from matching
        /// input that uses it.
        /// </summary>
        [XmlAttribute("erpPruchaseGroupNo")]
        [JsonProperty("erpPruchaseGroupNo")]
        public string ErpPruchaseGroupNo { get; set; }
        [XmlAttribute("erpPruchaseGroupName")]
        [JsonProperty("erpPruchaseGroupName")]
        public string ErpPruchaseGroupName { get; set; }
        [XmlAttribute("erpPruchaseOrganNo")]
        [JsonProperty("erpPruchaseOrganNo")]
        public string ErpPruchaseOrganNo { get; set; }
        [XmlAttribute("erpPruchaseOrganName")]
        [JsonProperty("erpPruchaseOrganName")]
        public string ErpPruchaseOrganName { get; set; }
        [XmlAttribute("costCenterName")]
        [JsonProperty("costCenterName")]
        public string CostCenterName { get; set; }
        [XmlAttribute("orderNo")]
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }
        [XmlAttribute("orderName")]
        [JsonProperty("orderName")]
        public string OrderName { get; set; }
        /// <summary>
        /// Jks is read and written like the other strings, under "jks". A member added after it
        /// needs both attributes with the same text to keep the XML and JSON forms aligned.
        /// XmlAttribute works only on simple types such as strings, numbers and booleans; otherwise
        /// XmlSerializer throws when it builds a serializer for this class.
        /// </summary>
        [XmlAttribute("jks")]
        [JsonProperty("jks")]
        public string Jks { get; set; }

    }
}
