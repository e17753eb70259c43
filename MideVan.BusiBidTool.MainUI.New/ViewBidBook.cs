using System.IO;

namespace MideVan.BusiBidTool.MainUI.New
{
    /// <summary>
    /// 双击标书文件查看：按文件后缀确定标书类型，在查看窗体中显示
    /// </summary>
    public class ViewBidBook
    {
        public bool ViewBidBookFileDoubleClick(string strFileName)
        {
            MainForm form = new MainForm(false);
            return form.ShowBidBook(strFileName, Path.GetExtension(strFileName));
        }
    }
}
