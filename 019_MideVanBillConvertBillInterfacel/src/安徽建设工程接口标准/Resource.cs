/*
 * Builds a resource record from one XML element by copying its child values into public fields and
 * parsing the market rate as a decimal price.
 */
using System.Xml;

using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.安徽建设工程接口标准
{
    public class Resource
    {
        public int? ID;
        public string code;
        public string name;
        public string unit;
        public string feature;
        public string remark;
        public decimal number;
        public decimal price;
        public int? costKind;

        public Resource(XmlElement element)
        {
            // Feature and number are not read from the element, so they start empty and zero.
            feature = "";            
            number = 0;
            ID = element.ImportElementInt("ResourceID");
            code = element.ImportElement("Code", "");
            name = element.ImportElement("Name", "");
            unit = element.ImportElement("Unit", "");
            remark = element.ImportElement("Remark", "");
            costKind = element.ImportElementInt("CostKind");
            // decimal.Parse follows the current culture and throws FormatException on non-numeric
            // text.
            price = decimal.Parse(element.ImportElement("MarketRate", "0"));
        }
    }
}
