/*
 * Hosts the ActiveX control with the given CLSID in Windows Forms and exposes its search state as
 * properties: the search text plus the found text's X, Y, width, height and page. Every accessor
 * forwards to the ISearchContext interface held in ocx and throws InvalidActiveXStateException
 * while ocx is null. AxHost calls AttachInterfaces once the underlying control exists, and that is
 * where ocx is filled in, so the properties only work after that point. No event sink is set up
 * for this control.
 */
using PlugInLib;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AxPlugInLib
{
    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same
    /// control and must be kept identical.
    /// </summary>
    [DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{54070522-1abe-4513-aeda-78dee917d233}")]
    public class AxSearchContext : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the live control; stays null until AttachInterfaces succeeds.
        /// </summary>
        private ISearchContext ocx = null;
        public AxSearchContext()
                    :
                base("54070522-1abe-4513-aeda-78dee917d233")
        {
        }
        /// <summary>
        /// Hidden from designer serialization, so the form designer writes no code for it and the
        /// value lives only in the running control. DispId 1 matches the control's dispatch member
        /// number.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual System.String SearchText
        {
            get
            {
                // Reading or writing before the control is attached fails with the property name
                // and access kind, instead of a null dereference.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SearchText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SearchText = value;
            }
        }
        /// <summary>
        /// TextX, TextY, TextWidth, TextHeight and TextPage follow the same pattern as SearchText:
        /// plain pass-through with the same null guard and no range checks on the integers.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 TextY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextY;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextY = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual System.Int32 TextX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextX = value;
            }
        }
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 TextWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextWidth = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual System.Int32 TextHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextHeight = value;
            }
        }
        /// <summary>
        /// The page value is passed to and from the control as is; this wrapper does not say
        /// whether it is zero- or one-based.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual System.Int32 TextPage
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextPage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextPage = value;
            }
        }
        /// <summary>
        /// GetOcx returns the control's underlying object, and the cast to ISearchContext fails if
        /// that object does not support the interface. Any exception is discarded, leaving ocx
        /// null, so the failure shows up later as InvalidActiveXStateException from the first
        /// property access.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((ISearchContext)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
