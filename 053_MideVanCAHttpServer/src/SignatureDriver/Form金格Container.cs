using System.Windows.Forms;

namespace MideVan.CA.HttpServer.SignatureDriver
{
    /// <summary>
    /// 承载金格签章控件的窗口（MessageType.金格Container）。本机没有金格签章钥匙：取锁号、写授权、加章、签署都报告未检测到签章钥匙。
    /// </summary>
    public class Form金格Container : Form
    {
        public const string 无签章钥匙 = "未检测到金格签章钥匙";

        public Form金格Container()
        {
            Text = "金格签章";
            ShowInTaskbar = false;
        }

        public string KeySN()
        {
            throw new BizException(无签章钥匙);
        }

        public string 签章(string 操作, object data)
        {
            throw new BizException(无签章钥匙, 操作);
        }
    }
}
