/*
 * Bid document property kinds, numbered from 1, so zero is undefined.
 */
namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 标书文档属性枚举
    /// </summary>
    public enum EnumBidDocumentInfo
    {
        作者 = 1,

        最后一次编辑者

       
    }
}
