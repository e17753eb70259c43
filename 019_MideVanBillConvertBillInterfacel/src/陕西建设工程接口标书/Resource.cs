/*
 * Holds one resource read from an XmlElement; the constructor fills most fields from named values
 * through the Utility helpers, passing empty text or "0" as defaults.
 */
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.BillInterfacelToSqlite.陕西建设工程接口标书
{
    public class Resource
    {
        public int? ID;
        public string code;
        public string name;
        public string unit;
        public string feature = "";
        public string remark;
        public decimal number = 0;
        public decimal price;
        public int? costKind;

        /// <summary>
        /// Feature and number are not set here, so they keep their initial empty and zero values.
        /// </summary>
        public Resource(XmlElement element)
        {
            ID = Utility.ImportElementInt(element, "ResourceID");
            code = Utility.ImportElement(element, "Code", "");
            name = Utility.ImportElement(element, "Name", "");
            unit = Utility.ImportElement(element, "Unit", "");
            remark = Utility.ImportElement(element, "Remark", "");
            costKind = Utility.ImportElementInt(element, "CostKind");
            // decimal.Parse uses the current culture and throws on non-numeric MarketRate text.
            price = decimal.Parse(Utility.ImportElement(element, "MarketRate", "0"));
        }
    }
}
