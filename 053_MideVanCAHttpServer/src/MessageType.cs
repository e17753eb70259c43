/*
 * Declares a public enum of message kinds with explicit values from -1 up to 11.
 */
using System.Windows.Forms;
using MideVan.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace MideVan.CA.HttpServer
{
    public enum MessageType
    {
        HideMessage = -1,//不显示窗口
        /// <summary>
        /// Value zero, so a default or unset MessageType field holds this member.
        /// </summary>
        DownloadMesage = 0,
        ShowMessage = 1,
        ShowDialog = 2,
        金格Container = 3,
        点聚Container = 4,
        金格签章V8 = 5,
        金格签章V9 = 6,
        河南CAContainer = 7,
        Installer = 8,
        滨海CAContainer = 9,
        点聚签章 = 10,
        新点翔晟签章 = 11,
    }
}
