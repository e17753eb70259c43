/*
 * Client-side channel that builds on sending with a target Uri, a connection flag, and settable
 * callbacks for close, error and incoming messages.
 */
namespace Taobao.Telnovo.Link.Channel
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public interface IClientChannel : IChannelSender
    {
        System.EventHandler<ChannelClosedEventArgs> OnClosed { get; set; }

        System.EventHandler<ChannelContext> OnError { get; set; }

        System.EventHandler<ChannelContext> OnMessage { get; set; }

        Uri Uri { get; set; }

        bool IsConnected { get; }

        /// <summary>
        /// This property is write-only: the channel is handed a timer from outside and exposes no
        /// getter for it.
        /// </summary>
        ResetableTimer HeartbeatTimer { set; }
    }
}
