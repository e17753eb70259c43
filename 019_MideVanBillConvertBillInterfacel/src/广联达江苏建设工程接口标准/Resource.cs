using System;
using System.Xml;
using MideVan.BillConvert.API;


namespace MideVan.BillConvert.BillInterfacelToSqlite.广联达江苏建设工程接口标准
{
    /// <summary>
    /// 存储各子目材料。
    /// </summary>
    public class Resource
    {
        #region 字段
        #endregion

        #region 公共唯度
        /// <summary>
        /// 未知。
        /// </summary>
        public System.Nullable<int> ID;

        /// <summary>
        /// 材料编码。
        /// </summary>
        public string code;

        /// <summary>
        /// 材料名称。
        /// </summary>
        public string name;

        /// <summary>
        /// 计算单位。
        /// </summary>
        public string unit;

        /// <summary>
        /// 材料特征。
        /// </summary>
        public string feature = "";

        /// <summary>
        /// 备注。
        /// </summary>
        public string remark;

        /// <summary>
        /// 数量。
        /// </summary>
        public decimal number = default(decimal);

        /// <summary>
        /// 市场价格。
        /// </summary>
        public decimal price;

        /// <summary>
        /// 材费类型。
        /// </summary>
        public int? costKind;
        #endregion

        #region 初始化函数
        /// <summary>
        /// 基于<Resource> XML 元素初始化。
        /// </summary>
        /// <param name="element">
        /// A <see cref="XmlElement"/>
        /// </param>
        public Resource(XmlElement element)
        {
            // Feature and number are not read from the element; they keep their initial values, an
            // empty string and zero.
            this.ID = Utility.ImportElementInt(element, "ResourceID");
            this.code = Utility.ImportElement(element, "Code", "");
            this.name = Utility.ImportElement(element, "Name", "");
            this.unit = Utility.ImportElement(element, "Unit", "");
            this.remark = Utility.ImportElement(element, "Remark", "");
            this.costKind = Utility.ImportElementInt(element, "CostKind");
            // decimal.Parse uses the current culture's number format and throws FormatException
            // when the text is not a number, so one bad MarketRate value stops this whole entry
            // from being built.
            this.price = decimal.Parse(Utility.ImportElement(element, "MarketRate", "0"));
        }
        #endregion
    }
}
