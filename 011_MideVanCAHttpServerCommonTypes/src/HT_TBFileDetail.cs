using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// All members are strings, so structured parts such as signature info or component data travel
    /// as text that callers must parse themselves. No member ignores nulls, so unset ones serialize
    /// as null.
    /// </summary>
    public class HT_TBFileDetail
    {
        /// <summary>
        /// 工程编号
        /// </summary>
        public string GcCode { get; set; }

        /// <summary>
        /// 工程名称
        /// </summary>
        public string GcName { get; set; }

        /// <summary>
        /// 文件版本
        /// </summary>
        public string FileVersion { get; set; }

        /// <summary>
        /// 标段编号
        /// </summary>
        public string BdCode { get; set; }

        /// <summary>
        /// 标段名称
        /// </summary>
        public string BdName { get; set; }

        /// <summary>
        /// 专业描述
        /// </summary>
        public string SpecialtyDescr { get; set; }

        /// <summary>
        /// 文件签章信息
        /// </summary>
        public string SignatureInfo { get; set; }

        /// <summary>
        /// 防伪变价图片数据
        /// </summary>
        public string FXBJBData { get; set; }

        /// <summary>
        /// 具体文件相关数据
        /// </summary>
        public string AttachmentData { get; set; }

        /// <summary>
        /// 投标文件中相关组成部分数据
        /// </summary>
        public string TBFileComponentData { get; set; }

        /// <summary>
        /// 投标文件中相关组成部分的文件信息
        /// </summary>
        public string TBFileComponentFileInfo { get; set; }

        /// <summary>
        /// 投标文件整体数据
        /// </summary>
        public string TBFileAllInfo { get; set; }

        /// <summary>
        /// 投标文件管理平台投标文件存放路径
        /// </summary>
        public string TBFilePath { get; set; }
        /// <summary>
        /// 投标人名称
        /// </summary>
        public string TbrName { get; set; }

        /// <summary>
        /// 投标文件管理平台生成的投标文件控制文件路径
        /// </summary>
        public string TBFileDetailPath { get; set; }

    }

    /// <summary>
       /// 投标文件签章视图
       /// </summary>
    public class HT_TBFileDetailView
        {
            /// <summary>
            /// Public fields, so both Name and Data are serialized, even when null.
            /// </summary>
            public string Name;

            /// <summary>
            /// Holds the document content as a string paired with Name.
            /// </summary>
            public string Data;
        }
    }
