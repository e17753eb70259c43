/*
 * Holds descriptive values for one bid file as a serializable bag of auto-properties, with no
 * logic, validation or defaults beyond those of the language. Callers set and read the fields
 * directly.
 */
namespace MideVan.ZTB.Common
{
    using System;

    /// <summary>
    /// Because the class is marked Serializable, runtime serializers that honour the attribute
    /// write the compiler-generated backing field of every property below.
    /// </summary>
    [Serializable]
    public class BidFileInfo
    {
        /// <summary>
        /// The property has the same name as its enum type, which C# allows. Unset, it holds the
        /// enum's zero value.
        /// </summary>
        public Enum标书文件类型 Enum标书文件类型
        {
            get;
            set;
        }

        public string Str保存文件名称
        {
            get;
            set;
        }

        /// <summary>
        /// Both time values are kept as plain strings, so no date format is parsed or checked here.
        /// </summary>
        public string Str标书文件创建时间
        {
            get;
            set;
        }

        public string Str标书文件生成时间
        {
            get;
            set;
        }

        public string Str地区
        {
            get;
            set;
        }

        public string Str范本类型
        {
            get;
            set;
        }

        public string Str范本名称
        {
            get;
            set;
        }

        public string Str工具版本号
        {
            get;
            set;
        }

        public string Str行业
        {
            get;
            set;
        }

        public string Str默认模板存放路径
        {
            get;
            set;
        }

        public string Str默认工作路径
        {
            get;
            set;
        }

        public string Str默认临时工作路径
        {
            get;
            set;
        }

        public string Str临时文件夹名称
        {
            get;
            set;
        }

        public string Str文件版本号
        {
            get;
            set;
        }

        public string Str文件版本类型
        {
            get;
            set;
        }

        public string Str主路径
        {
            get;
            set;
        }

        public string Str硬件信息
        {
            get;
            set;
        }

        public string Str专业
        {
            get;
            set;
        }
    }
}
