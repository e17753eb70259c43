/*
 * Hands out a client channel for a given Uri, and accepts a channel back through ReturnChannel.
 */
namespace Taobao.Telnovo.Link.Channel
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public interface IClientChannelSelector
    {
        IClientChannel GetChannel(Uri uri);
        void ReturnChannel(IClientChannel channel);
    }
}
