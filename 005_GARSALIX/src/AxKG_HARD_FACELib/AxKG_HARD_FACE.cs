using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using KG_HARD_FACELib;

namespace AxKG_HARD_FACELib
{
    /// <summary>
    /// The CLSID in this attribute must match the string passed to the base constructor, or the
    /// wrong control is created.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{101718ea-1cbc-41f4-9198-3e365ff77ea8}")]
    public class AxKG_HARD_FACE : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, so every method checks it before calling the
        /// control.
        /// </summary>
        private _DKG_HARD_FACE ocx = null;  // this is our the reference to our ActiveX control
        private AxKG_HARD_FACEEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the event connection so that DetachSink can disconnect it. It stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        

        public AxKG_HARD_FACE() : base("101718ea-1cbc-41f4-9198-3e365ff77ea8")
        {
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// This function displays the generic About Box for a given ActiveX control.
        /// </summary>
        ///<remarks>
        ///	Do not modify the contents of this function.
        ///</remarks>
        public virtual void AboutBox()
        {
            // Calling before the control is created, or after a failed cast, raises
            // InvalidActiveXStateException naming this method.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);

            ocx.AboutBox();
        }
        /// <summary>
        ///  returns signature names ,use ";" dispart
        /// </summary>
        public virtual System.String GetSignNames()
        {
            // The returned string lists several names joined by ';'. Callers split it themselves,
            // and an empty result means no names were read.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSignNames", AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.GetSignNames();
        }

        /// <summary>
        ///  returns sign digit certificate,readed by this.
        /// </summary>
        public virtual System.String ReadSignature()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ReadSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.ReadSignature();
        }

        /// <summary>
        /// Any failure here leaves the wrapper working, but no device events reach the host.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Create an instance of the Event-Listener class
                // to listen for events.
                eventMulticaster = new AxKG_HARD_FACEEventMulticaster(this);
                // Start listening for events.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(KG_HARD_FACELib._DKG_HARD_FACEEvents));
            }
            catch (Exception)
            {
                // Catch and ignore any exceptions; otherwise, they will propagate
                // through the constructor to the client.
            }
        }
        /// <summary>
        /// If CreateSink failed, cookie is null, and the resulting exception is swallowed here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Stop listening for events.
                cookie.Disconnect();
            }
            catch (Exception)
            {
                // Catch and ignore any exceptions; otherwise, they will propagate
                // through to the client.
            }
        }

        /// <summary>
        /// If the cast fails, ocx stays null, and later calls throw InvalidActiveXStateException
        /// instead of crashing inside the control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Get a reference to the underlying COM object that is
                // the ActiveX control.
                this.ocx = (KG_HARD_FACELib._DKG_HARD_FACE)this.GetOcx();
            }
            catch (Exception)
            {
                // Catch and ignore any exceptions; otherwise, they will propagate
                // to the client.
            }
        }
    }
    /// <summary>
    /// Handles events from the control
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxKG_HARD_FACEEventMulticaster : _DKG_HARD_FACEEvents 
    {
        private AxKG_HARD_FACE parent;
        /// <summary>
        /// The control's event interface declares no handlers that this class implements, so the
        /// multicaster only keeps the parent reference.
        /// </summary>
        public AxKG_HARD_FACEEventMulticaster(AxKG_HARD_FACE parent)
        {
            this.parent = parent;
        }
    }
}
