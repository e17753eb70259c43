/*
 * Holds nine free-text bid introduction fields as auto-properties. The [Serializable] tag lets
 * runtime serializers that honour it copy the whole object.
 */
using System;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    /// <summary>
    /// 平原施工导入的招投标介绍项内容
    /// </summary>
    [Serializable]
    public class ZBIntroduceInfo_PY_SG
    {
        public string Address { get; set; }//招标简介-招标地点

        public string Scale { get; set; }//招标简介-招标规模

        public string Quality { get; set; }//招标简介-工程质量要求

        public string Environment { get; set; }//招标简介-场地条件

        public string Geology { get; set; }//招标简介-地质概况

        public string Features { get; set; }//招标简介-合同段特点

        /// <summary>
        /// Despite its name, Other holds the site construction conditions. Other important matters
        /// go in Important.
        /// </summary>
        public string Other { get; set; }//招标简介-施工现场情况

        public string Important { get; set; }//招标简介-其他重要事项

        public string Eval { get; set; }//招标简介-评标方法
    }
}
