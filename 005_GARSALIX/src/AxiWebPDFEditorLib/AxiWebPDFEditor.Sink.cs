/*
 * Binds the wrapper to the hosted control and to its events. AttachInterfaces casts the object
 * from GetOcx into the ocx field that every wrapper member uses. CreateSink connects an
 * AxiWebPDFEditorEventMulticaster to the control's event interface through a
 * ConnectionPointCookie, and DetachSink disconnects it, with AxHost calling these as the control
 * is created and torn down. Each step swallows its own exceptions, so a failure shows up later as
 * a missing ocx or missing events rather than as an error here.
 */
using System;
using iWebPDFEditorLib;

namespace AxiWebPDFEditorLib
{
    /// <summary> 
    /// Wrapper class for the iWebPDFEditor ActiveX control 
    /// </summary> 
    [global::System.Windows.Forms.AxHost.ClsidAttribute("{43082ebe-9478-445e-bf83-2727a10738d3}")]
    [global::System.ComponentModel.DesignTimeVisible(true)]
    [global::System.ComponentModel.DefaultEvent("SignFinish")]
    public partial class AxiWebPDFEditor : global::System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Assigned only in AttachInterfaces. Every method and property checks it before use, and
        /// CreateSink passes it as the event source.
        /// </summary>
        private iWebPDFEditorLib._DiWebPDFEditor ocx;
        // Connection point for the event sink 
        private global::System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        // Reference to the EventMulticaster 
        private AxiWebPDFEditorEventMulticaster eventMulticaster;
        /// <summary>
        /// Backing delegates for SignFinish and DeleteSignFinish. The event accessors combine
        /// handlers into them, and the Raise methods invoke them.
        /// </summary>
        private global::AxiWebPDFEditorLib._DiWebPDFEditorEvents_SignFinishEventHandler OnSignFinish;
        private global::AxiWebPDFEditorLib._DiWebPDFEditorEvents_DeleteSignFinishEventHandler OnDeleteSignFinish;


        /// <summary> 
        /// </summary> 
        public AxiWebPDFEditor()
            : base("43082ebe-9478-445e-bf83-2727a10738d3")
        {
            // Points AxHost's About action at AboutBox in the methods file, which carries the same
            // null check as every other call.
            SetAboutBoxDelegate(new global::System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        protected override void CreateSink()
        {
            // Create an instance of the EventMulticaster object that will 
            // receive the events 
            // 
            try
            {
                // Passing this gives the multicaster a reference to the wrapper it belongs to. If
                // this or the cookie constructor throws, the catch leaves cookie unset and no
                // events arrive.
                this.eventMulticaster = new AxiWebPDFEditorEventMulticaster(this);
                // Create a connection point 
                this.cookie = new global::System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iWebPDFEditorLib._DiWebPDFEditorEvents));
            }
            catch (global::System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            // disconnect the connection point 
            // 
            try
            {
                // If CreateSink failed, cookie is null, so this line throws a
                // NullReferenceException that the empty catch absorbs.
                this.cookie.Disconnect();
            }//try
            catch (global::System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails, the catch leaves ocx unchanged, so every later call throws
                // InvalidActiveXStateException instead of reaching the control.
                ocx = (iWebPDFEditorLib._DiWebPDFEditor)(this.GetOcx());
            }//try
            catch (global::System.Exception)
            {
            }
        }


        #region 事件处理
        internal void RaiseOnSignFinish(object sender, global::AxiWebPDFEditorLib._DiWebPDFEditorEvents_SignFinishEvent e)
        {
            // With no subscribers the delegate is null and the event is dropped without error.
            if (this.OnSignFinish != null) this.OnSignFinish(sender, e);
        }

        internal void RaiseOnDeleteSignFinish(object sender, global::AxiWebPDFEditorLib._DiWebPDFEditorEvents_DeleteSignFinishEvent e)
        {
            if (this.OnDeleteSignFinish != null) this.OnDeleteSignFinish(sender, e);
        }

        #endregion 
    }

}
