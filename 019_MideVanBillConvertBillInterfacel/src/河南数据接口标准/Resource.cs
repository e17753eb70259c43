/*
 * Builds one equipment or main-material record from a single XML element, filling each public
 * field from a named child value through API.Utility helpers, with a fallback value passed for
 * most fields.
 */
using System.Xml;

namespace MideVan.BillConvert.BillInterfacelToSqlite.河南数据接口标准
{
    public class Resource
    {
        public int ID;
        public string code;
        public string name;
        public string unit;
        public string feature;
        public string remark;
        public decimal number;
        public decimal price;
        /// <summary>
        /// Nullable because ImportElementInt returns an int? for the Kind value.
        /// </summary>
        public int? costKind;

        public Resource(XmlElement element)
        {
            feature = API.Utility.ImportElement(element, "Specification", "");                 //设备及主要材料规格型号
            // decimal.Parse uses the current culture and throws if the imported text is not a
            // valid number, so a malformed Quantity stops construction.
            number = decimal.Parse(API.Utility.ImportElement(element, "Quantity", "0"));       //设备及主要材料数量
            ID = API.Utility.ImportElement(element, "ResID", 0);                               //自动编号
            code = API.Utility.ImportElement(element, "ResourceCode", "");                     //设备及主要材料编码
            name = API.Utility.ImportElement(element, "Name", "");                             //设备及主要材料名称
            unit = API.Utility.ImportElement(element, "Unit", "");                             //设备及主要材料单位
            remark = API.Utility.ImportElement(element, "Remark", "");                         //设备及主要材料说明
            costKind = API.Utility.ImportElementInt(element, "Kind");                          //设备及主要材料类型
            // Price is parsed the same way as Quantity.
            price = decimal.Parse(API.Utility.ImportElement(element, "Price", "0"));           //设备及主要材料单价 
        }
    }
}
