/*
 * Holds one resource read from an XML element; the constructor reads ResourceID, Code, Name, Unit,
 * Remark, CostKind and MarketRate through Utility helpers.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.广联达建设工程接口
{
    public class Resource
    {
        public int? ID;
        public string code;
        public string name;
        public string unit;
        /// <summary>
        /// The constructor never reads feature or number, so they keep these defaults.
        /// </summary>
        public string feature = "";
        public string remark;
        public decimal number = 0;
        public decimal price;
        public int? costKind;

        public Resource(XmlElement element)
        {
            ID = Utility.ImportElementInt(element, "ResourceID");
            code = Utility.ImportElement(element, "Code", "");
            name = Utility.ImportElement(element, "Name", "");
            unit = Utility.ImportElement(element, "Unit", "");
            remark = Utility.ImportElement(element, "Remark", "");
            costKind = Utility.ImportElementInt(element, "CostKind");
            // MarketRate defaults to "0", and decimal.Parse throws on text it cannot read.
            price = decimal.Parse(Utility.ImportElement(element, "MarketRate", "0"));
        }
    }
}
