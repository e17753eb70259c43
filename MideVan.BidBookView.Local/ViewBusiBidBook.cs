using MideVan.BusiBidTool.MainUI.New;

namespace MideVan.BidBookView.Local
{
    /// <summary>
    /// 商务标书（招标书、投标书、标底书）查看：在商务标编制工具的查看窗体中显示；后两个参数调用方只传 false，未用
    /// </summary>
    public class ViewBusiBidBook
    {
        public bool ViewBidBook(string strFileName, bool bln参数2, bool bln参数3)
        {
            return new ViewBidBook().ViewBidBookFileDoubleClick(strFileName);
        }
    }
}
