/*
 * Holds one record's strings and a history flag in a serializable object. Each private field is
 * read and written only through its matching property, which stores and returns the value
 * unchanged with no checks.
 */
using System;
using System.Windows.Forms;

namespace MideVan.招投标Common
{
    /// <summary>
    /// Serializable makes runtime serialization record the private fields by name, so renaming or
    /// removing a field can stop earlier serialized data from loading.
    /// </summary>
    [Serializable]
    public class 答疑说明
    {
        private string _文件类型;

        /// <summary>
        /// Kept as a string, so any text is accepted, no numeric range is enforced, and it stays
        /// null until set.
        /// </summary>
        private string _答疑次数;

        private string _答疑数量说明;

        private string _答疑说明文件;

        private string _答疑列表PDF文件路径;

        private string _正式的答疑文件;

        /// <summary>
        /// Defaults to false, so a new instance reads as not historical until the setter runs.
        /// </summary>
        private bool _是否历史答疑文件;

        public string Str文件类型
        {
            get
            {
                return _文件类型;
            }
            set
            {
                _文件类型 = value;
            }
        }

        public string Str答疑次数
        {
            get
            {
                return _答疑次数;
            }
            set
            {
                _答疑次数 = value;
            }
        }

        public string Str答疑数量说明
        {
            get
            {
                return _答疑数量说明;
            }
            set
            {
                _答疑数量说明 = value;
            }
        }

        public string Str答疑说明文件
        {
            get
            {
                return _答疑说明文件;
            }
            set
            {
                _答疑说明文件 = value;
            }
        }

        public string Str答疑列表PDF文件路径
        {
            get
            {
                return _答疑列表PDF文件路径;
            }
            set
            {
                _答疑列表PDF文件路径 = value;
            }
        }

        public string Str正式的答疑文件
        {
            get
            {
                return _正式的答疑文件;
            }
            set
            {
                _正式的答疑文件 = value;
            }
        }

        /// <summary>
        /// 是否是历史答疑历史文件
        /// </summary>
        public bool Is是否历史答疑文件
        {
            get
            {
                return _是否历史答疑文件;
            }
            set
            {
                _是否历史答疑文件 = value;
            }
        }
    }
}
