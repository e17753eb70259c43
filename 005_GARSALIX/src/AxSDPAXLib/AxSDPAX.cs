// The AxHost wrapper of the SDPAX control, which AxSDPAXLib.AxSDPAXEventMulticaster raises its events on and no file
// holds: the control's CLSID (SDPAXLib.SDPAXClass) and the three events that the multicaster raises.
namespace AxSDPAXLib
{
    using System;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{30551d74-0701-4361-916e-7b4847f4b168}")]
    public class AxSDPAX : AxHost
    {
        public AxSDPAX() : base("30551d74-0701-4361-916e-7b4847f4b168")
        {
        }

        public event EventHandler StampComplete;

        public event EventHandler StampCancel;

        public event EventHandler StampDelete;

        internal void RaiseOnStampComplete(object sender, EventArgs e)
        {
            StampComplete?.Invoke(sender, e);
        }

        internal void RaiseOnStampCancel(object sender, EventArgs e)
        {
            StampCancel?.Invoke(sender, e);
        }

        internal void RaiseOnStampDelete(object sender, EventArgs e)
        {
            StampDelete?.Invoke(sender, e);
        }
    }
}
