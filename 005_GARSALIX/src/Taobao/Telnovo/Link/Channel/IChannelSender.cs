/*
 * Minimal outgoing channel contract: send a byte array, or close the channel with a reason string.
 */
namespace Taobao.Telnovo.Link.Channel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public interface IChannelSender
        {
            void Close(string reason);
            void Send(byte[] data);
        }
}
