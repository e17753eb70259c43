/*
 * Two data carriers for parsing a tender file. ZBFileParseDTO extends FileParseBaseDTO with the
 * inputs: source and save paths, tenant, industry and specialty, section code, HTTP port and a
 * version string. ZBFileParseResultDTO carries the outputs as path/info string pairs plus the
 * bidder and section details that were found. ErrorMessage can only be set through the
 * constructor, so a failed result uses the message-taking constructor. A successful result uses
 * the parameterless one, which leaves ErrorMessage null.
 */
using System;
using MideVan.CA.Utility.Enums;

namespace MideVan.CA.Utility.DTO
{
    public class ZBFileParseDTO : FileParseBaseDTO
    {
        /// <summary>
        ///文件路径
        /// </summary>
        public string SourceFilePath { get; set; }
        public string FileSavePath { get; set; }
        public string CurrentTenantId { get; set; }

        public EnumIndustry CurrentEnumIndustry { get; set; }

        public EnumSpecialty CurrentEnumSpecialty { get; set; }
        public string BDCode { get; set; }
        public int HttpPort { get; set; }
        public String TbjVersion { get; set; }
    }

    public class ZBFileParseResultDTO
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// 答疑日志路径
        /// </summary>
        public string BidFileInterfaceFilePath { get; set; }
        /// <summary>
        /// Paired with the path above by name only; nothing in this class keeps the two consistent.
        /// </summary>
        public string BidFileInterfaceFileInfo { get; set; }

        /// <summary>
        /// 工程路径
        /// </summary>
        public string ZBProjectFilePath { get; set; }
        public string ZBProjectFileInfo { get; set; }

        /// <summary>
        /// 全文源代码路径
        /// </summary>
        public string HtmlSourceCodeFilePath { get; set; }
        public string HtmlSourceCodeFileInfo { get; set; }

        /// <summary>
        /// 企业类型
        /// </summary>
        public EnumIndustry EnumIndustry { get; set; }

        /// <summary>
        /// 企业专业
        /// </summary>
        public EnumSpecialty EnumSpecialty { get; set; }

        /// <summary>
        /// 投标单位（供应商）统一社会代码
        /// </summary>
        public string EntprsCode { get; set; }

        /// <summary>
        /// 投标单位（供应商）名称
        /// </summary>
        public string EntprsName { get; set; }

        /// <summary>
        /// 招标文件guid
        /// </summary>
        public string ZBFileGuid { get; set; }
        /// <summary>
        /// 标段名称
        /// </summary>
        public string BdName { get; set; }

        /// <summary>
        /// Unlike ErrorMessage, this has a public setter and can be filled in after construction.
        /// </summary>
        public string ErrorMessageLog { get; set; }

        /// <summary>
        /// errorMessageLog defaults to an empty string, so ErrorMessageLog becomes "" rather than
        /// null when only a user message is given.
        /// </summary>
        public ZBFileParseResultDTO(string errorMsg, string errorMessageLog = "")
        {
            ErrorMessage = errorMsg;
            ErrorMessageLog = errorMessageLog;
        }
        /// <summary>
        /// Leaves every property at its default, including a null ErrorMessage.
        /// </summary>
        public ZBFileParseResultDTO() { }
    }
}
