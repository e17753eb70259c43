/*
 * Reads one resource entry of a quota analysis table from an XML element. Specification, quantity,
 * code, name, unit, remark, kind and tax-inclusive price are stored in public fields. Each value
 * is looked up by its own name through the Utility helpers, once, when the object is constructed.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.广东数据接口标准
{
    public class Resource
    {
        public string code;

        /// <summary>
        /// 工料机类别
        /// </summary>
        public int? costKind;

        /// <summary>
        /// 规格型号
        /// </summary>
        public string feature;

        /// <summary>
        /// 材料名称
        /// </summary>
        public string name;
        public decimal number;

        /// <summary>
        /// 含税价
        /// </summary>
        public decimal price;

        /// <summary>
        /// 备注
        /// </summary>
        public string remark;
        public string unit;

        public Resource(XmlElement element)
        {
            feature = Utility.ImportElement(element, "Specification", ""); //规格型号
            // decimal.Parse uses the current culture and throws FormatException on text that is
            // not a number. "0" is the default handed to the helper, so Parse has a number to read
            // when the helper returns its default.
            number = decimal.Parse(Utility.ImportElement(element, "Quantity", "0")); // 定额工料机分析表-工程量
            code = Utility.ImportElement(element, "Number", ""); //定额工料机分析表-编码
            name = Utility.ImportElement(element, "Name", ""); //定额工料机分析表-名称
            unit = Utility.ImportElement(element, "Unit", ""); //定额工料机分析表-单位

            remark = Utility.ImportElement(element, "Remark", ""); //定额工料机分析表-备注
            // costKind is nullable and is read through ImportElementInt without a default
            // argument.
            costKind = Utility.ImportElementInt(element, "Kind"); //定额工料机分析表-工料机类别
            // The tax-inclusive price follows the same Parse rules as the quantity above.
            price = decimal.Parse(Utility.ImportElement(element, "TaxPrice", "0")); //定额工料机分析表-含税价
        }
    }
}
