/*
 * Declares a paging handler that receives only an EventPagingArg, with no sender.
 */
namespace MideVan.mivadex.ZLUserControl
{
    public delegate void EventPagingHandler(EventPagingArg e);// ':s:' 控件事件参数
}
