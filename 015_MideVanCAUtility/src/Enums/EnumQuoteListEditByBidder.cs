/*
 * Flags which party edits the quote list: 招标人 is 0 and 投标人 is implicitly 1.
 */
namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 投标人能否编辑招标方清单标志
    /// </summary>
    public enum EnumQuoteListEditByBidder
    {
        招标人=0,
        投标人,
    }
}
