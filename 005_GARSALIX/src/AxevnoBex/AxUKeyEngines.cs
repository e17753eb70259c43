/*
 * Hosts a COM object for Windows Forms. AttachInterfaces casts it into ocx, and GetUKeyCount and
 * GetUKey forward to it after a null check. CreateSink registers a multicaster whose DeviceEvent
 * callback packs its three arguments into a _IUKeyEnginesEvents_DeviceEventEvent and raises
 * DeviceEvent with the wrapper as sender.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxevnoBex {
    [DesignTimeVisible(true)]
    [DefaultEvent("DeviceEvent")]
    [ClsidAttribute("{4cc8acdc-1dcf-4156-af3c-8dacf95e8ec9}")]
    public class AxUKeyEngines : AxHost {
        private evnoBex.IUKeyEngines ocx;
        private AxUKeyEnginesEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxUKeyEngines() : base("4cc8acdc-1dcf-4156-af3c-8dacf95e8ec9") {
        }

        /// <summary>
        /// Handlers receive the wrapper as sender and an object holding the callback's name, id and
        /// event number.
        /// </summary>
        public event _IUKeyEnginesEvents_DeviceEventEventHandler DeviceEvent;

        public virtual int GetUKeyCount() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetUKeyCount", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetUKeyCount();
        }

        /// <summary>
        /// nIndex is forwarded without a range check against GetUKeyCount; how an out-of-range
        /// index is handled is left to the COM object.
        /// </summary>
        public virtual evnoBex.KeyObject GetUKey(int nIndex) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetUKey", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetUKey(nIndex);
        }

        protected override void CreateSink() {
            try {
                eventMulticaster = new AxUKeyEnginesEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(evnoBex._IUKeyEnginesEvents));
            } catch (Exception) {
            }
        }

        protected override void DetachSink() {
            try {
                cookie.Disconnect();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// A failed cast is swallowed, leaving ocx null, so both methods throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                ocx = (evnoBex.IUKeyEngines)GetOcx();
            } catch (Exception) {
            }
        }

        internal void RaiseOnDeviceEvent(object sender, _IUKeyEnginesEvents_DeviceEventEvent e) {
            if(DeviceEvent != null) {
                DeviceEvent(sender, e);
            }
        }
}

    /// <summary>
    /// Plain data holder, not an EventArgs subclass; its public fields are copied straight from the
    /// callback arguments.
    /// </summary>
    public class _IUKeyEnginesEvents_DeviceEventEvent {
        public string strKeyName;
        public string strKeyID;
        public int nEvent;

        public _IUKeyEnginesEvents_DeviceEventEvent(string strKeyName, string strKeyID, int nEvent) {
            this.strKeyName = strKeyName;
            this.strKeyID = strKeyID;
            this.nEvent = nEvent;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxUKeyEnginesEventMulticaster : evnoBex._IUKeyEnginesEvents {
        private AxUKeyEngines parent;

        public AxUKeyEnginesEventMulticaster(AxUKeyEngines parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Name and signature must match _IUKeyEnginesEvents.DeviceEvent. A fresh argument object
        /// is built for each callback.
        /// </summary>
        public virtual void DeviceEvent(string strKeyName, string strKeyID, int nEvent) {
            _IUKeyEnginesEvents_DeviceEventEvent e = new _IUKeyEnginesEvents_DeviceEventEvent(strKeyName, strKeyID, nEvent);
            parent.RaiseOnDeviceEvent(parent, e);
        }
    }
}
