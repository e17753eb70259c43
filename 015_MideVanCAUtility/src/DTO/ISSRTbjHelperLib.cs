/*
 * Request and response shapes for saving page counts of tender parts. The request pairs a project
 * file path with a list of TBPartFileItem, and the result reports success solely by having a null
 * or empty error message.
 */
using System.Collections.Generic;

namespace MideVan.CA.Utility.DTO
{
    public class SaveTBPartFilePageCountDTO
    {
        public string ZBProjectFilePath { get; set; }

        public List<TBPartFileItem> TBPartFileList { get; set; }
    }

    /// <summary>
    /// 计算部分页数结果返回
    /// </summary>
    public class SaveTBPartFilePageCountResultDTO
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get { return string.IsNullOrEmpty(ErrorMessage); } }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public string JsonData { get; set; }
    }
}
