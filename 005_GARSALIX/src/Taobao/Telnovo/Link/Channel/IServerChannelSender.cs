/*
 * Server-side sender that adds an open flag and a per-channel key/value context store through
 * GetContext and SetContext.
 */
namespace Taobao.Telnovo.Link.Channel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public interface IServerChannelSender : IChannelSender
    {
        object GetContext(object key);
        void SetContext(object key, object value);

        bool IsOpen { get; }
    }
}
