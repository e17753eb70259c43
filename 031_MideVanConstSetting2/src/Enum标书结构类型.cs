/*
 * Lists bid-document structure kinds; values jump from 0 to 3, so 标书结构30 is 3 and 标书结构31 is 4.
 */
namespace MideVan.ConstSetting2
{
    #region 标书结构类型
    /// <summary>
    /// 标书结构类型
    /// </summary>
    public enum Enum标书结构类型
    {
        无 = 0,

        标书结构30 = 3,

        标书结构31 = 4


    }
    #endregion
}
