using System.Collections.Generic;
using System.Security.Cryptography;
using System.Data;

using MideVan.Common;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;
namespace MideVan.iTextTemplate
{
    /// <summary>
    /// Tells whether the names in 列表 are headings or data fields.
    /// </summary>
    public enum 动态列类型
    {
        标题,
        字段
    }
    /// <summary>
    /// Being a struct, assigning it copies the fields, but the List and DataTable fields are
    /// references, so every copy shares the same list and table.
    /// </summary>
    public struct 动态列设置
    {
        /// <summary>
        /// 用于显示动态列的列明称
        /// </summary>
        public string 动态列名称;
        /// <summary>
        /// 是否是否对动态列进行宽度设置
        /// </summary>
        public bool 设置宽度;
        /// <summary>
        /// 按每列的长度占总长度的比例分配各列的宽度
        /// </summary>
        public DataTable 按内容比例设置宽度的内容;
        /// <summary>
        /// 是否按内容按比例设置动态列宽度
        /// </summary>
        public bool 按比例设置宽度;
        /// <summary>
        /// 动态列名称的列表
        /// </summary>
        public List<string> 列表;
        /// <summary>
        /// 动态列类型
        /// </summary>
        public 动态列类型 列表类型;
    }
}
