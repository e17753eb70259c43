using System;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 签名后返回实体类
    /// </summary>
    public class SignatureStatus
    {
        /// <summary>
        /// 签名后pdf的本地路径
        /// </summary>
        public string SignatureResult = string.Empty;
        /// <summary>
        /// 文件的本地路径
        /// </summary>
        public string[] SignatureResultPath = null;

        /// <summary>
        /// Pdf转换成文件服务器的路径
        /// </summary>
        public string SignedFileBase64 = string.Empty;

        /// <summary>
        /// Counterpart array of SignedFileBase64, in the same way SignatureResultPath pairs with
        /// SignatureResult.
        /// </summary>
        public string[] SignedFileBase64Path = null;

        /// <summary>
        /// 成功则是转换成文件服务器的签名后的pdf路径，失败则为pdf本地签名后路径
        /// </summary>
        public string[] SignedPDFBase64 = null;



        /// <summary>
        /// Oss存储结果
        /// </summary>
        public string OssSataus = string.Empty;
        /// <summary>
        /// 文件pdf到服务器传输状态
        /// </summary>
        public string FileSataus = string.Empty;
        /// <summary>
        /// 签名后的结果类型 1为pdf,2为图片
        /// </summary>
        public string DataType = string.Empty;
        /// <summary>
        /// 签名后异常时返回的错误信息
        /// </summary>
        public string ErrorMessage = string.Empty;

        /// <summary>
        /// 签章的时间
        /// </summary>
        public DateTime CreateTime = DateTime.Now;

        /// <summary>
        /// 签名后pdf的页数
        /// </summary>
        public int? PageCount;

        /// <summary>
        /// pdf格式时返回每一页的坐标点SignDataType为1时才有数据
        /// </summary>
        public SignaturePDFInfo[] SignaturePDFInfo;

        /// <summary>
        /// 集合标记字段
        /// </summary>
        public int? SignNumber;

        public string Name;
    }
}
