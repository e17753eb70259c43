/*
 * Stores one project-introduction record in nine independent string properties, matching
 * ZBIntroduceInfo_MY_GL and ZBIntroduceInfo_MY_SG member for member. Each property only passes its
 * value to and from a private field. No member depends on another, so assignment order does not
 * matter, and null, empty or unchecked values are stored as given. The Serializable attribute
 * makes the backing fields the data that formatters copy.
 */
using System;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    /// <summary>
    /// 项目推介表
    /// </summary>
    [Serializable]
    public class ZBIntroduceInfo_SZ_SJ
    {
        /// <summary>
        /// Creates an empty record in which every property reads back null until it is set.
        /// </summary>
        public ZBIntroduceInfo_SZ_SJ()
        {
        }

        /// <summary>
        /// Field-based serialization records this private name, so renaming the field changes the
        /// stored shape even though the Address property looks unchanged.
        /// </summary>
        private string _Address;
        /// <summary>
        /// 地点
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _Scale;

        /// <summary>
        /// 规模
        /// </summary>
        public string Scale
        {
            get { return _Scale; }
            set { _Scale = value; }
        }
        private string _Quality;

        /// <summary>
        /// 品质
        /// </summary>
        public string Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }
        private string _Environment;

        /// <summary>
        /// 生态，环境
        /// </summary>
        public string Environment
        {
            get { return _Environment; }
            set { _Environment = value; }
        }
        private string _Geology;

        /// <summary>
        /// 地质
        /// </summary>
        public string Geology
        {
            get { return _Geology; }
            set { _Geology = value; }
        }
        private string _Features;

        /// <summary>
        /// 特点
        /// </summary>
        public string Features
        {
            get { return _Features; }
            set { _Features = value; }
        }
        private string _Other;

        /// <summary>
        /// 其它
        /// </summary>
        public string Other
        {
            get { return _Other; }
            set { _Other = value; }
        }
        private string _Important;

        /// <summary>
        /// 重点工程
        /// </summary>
        public string Important
        {
            get { return _Important; }
            set { _Important = value; }
        }
        /// <summary>
        /// Eval is kept as plain text with no parsing, so a value like "120" is still a string here
        /// and any arithmetic must happen in the caller.
        /// </summary>
        private string _Eval;

        /// <summary>
        /// 评价估算
        /// </summary>
        public string Eval
        {
            get { return _Eval; }
            set { _Eval = value; }
        }
    }
}
