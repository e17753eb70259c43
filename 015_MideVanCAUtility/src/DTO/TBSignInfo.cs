using System;

namespace MideVan.CA.Utility.DTO
{
    /// <summary>
    /// 一次签名请求（CreateTBFile请求记录按Guid登记，一天后过期）
    /// </summary>
    public class TBSignInfo
    {
        public string Guid { get; set; }
        public DateTime CreatedTime { get; set; }
    }

    /// <summary>
    /// 文件解析请求的基类
    /// </summary>
    public class FileParseBaseDTO
    {
    }

    /// <summary>
    /// 投标文件中要计算页数的一个部分
    /// </summary>
    public class TBPartFileItem
    {
    }
}
