/*
 * Carries the same nine string properties as ZBIntroduceInfo_MY_GL, each backed by its own private
 * field with no checks or conversion. It is a separate type, so code typed against one class
 * cannot take an instance of the other without copying values across property by property. Being
 * Serializable, it is copied by its fields, and the properties themselves add no logic to that.
 */
using System;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    /// <summary>
    /// 项目推介表
    /// </summary>
    [Serializable]
    public class ZBIntroduceInfo_MY_SG
    {
        /// <summary>
        /// Leaves all nine fields null until a caller assigns them, so consumers must allow for
        /// null in any property they read.
        /// </summary>
        public ZBIntroduceInfo_MY_SG()
        {
        }

        /// <summary>
        /// This private field name, not the property name, is what field-based serialization
        /// records, so keep it stable if stored data must still load.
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
        /// Eval accepts any text, including numbers written as strings, and this class never turns
        /// it into a numeric value.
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
