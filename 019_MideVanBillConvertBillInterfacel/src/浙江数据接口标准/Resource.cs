/*
 * Builds one resource record from an XML element, filling each public field from a named child
 * value with a fallback default handed to the import helpers.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.浙江数据接口标准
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
        public int? costKind;
        public bool isZGCL;
        public Resource(XmlElement element)
        {
            var item = element;
            feature = Utility.ImportElement(item, "规格型号", "");
            // decimal.Parse uses the current culture and throws on non-numeric text, aborting
            // construction; the same holds for the price.
            number = decimal.Parse(Utility.ImportElement(item, "消耗量", "0"));
            ID = Utility.ImportElement(item, "人材机ID", 0);
            code = Utility.ImportElement(item, "编码", "");
            name = Utility.ImportElement(item, "名称", "");
            unit = Utility.ImportElement(item, "单位", "");
            remark = Utility.ImportElement(item, "备注", "");
            // No fallback is passed here; the category lands in a nullable int.
            costKind = Utility.ImportElementInt(item, "人材机类别");
            price = decimal.Parse(Utility.ImportElement( item, "实际价", "0"));
            isZGCL = Utility.ImportElement(item, "甲供材料", false);
        }

    }
}
