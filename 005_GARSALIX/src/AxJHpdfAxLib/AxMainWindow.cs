/*
 * Turns callbacks from the MainWindow ActiveX control into .NET events on the AxMainWindow
 * wrapper. The sink class implements IMainWindowEvents, so the control calls its methods directly.
 * Each method packs its arguments into the matching argument class, or a plain EventArgs when
 * there are none. It then calls the matching Raise method on the owning AxMainWindow, passing that
 * window as the sender. The sink keeps no state beyond the parent reference it is given when it is
 * built.
 */
using System;
using System.Windows.Forms;
using JHpdfAxLib;

namespace AxJHpdfAxLib
{
    #region

    /// <summary>
    /// Argument classes expose their values as public mutable fields, so a handler can change them;
    /// only the two by-ref callbacks read a changed value back.
    /// </summary>
    public class IMainWindowEvents_objectNameChangedEvent
    {
        public string p_objectName;

        public IMainWindowEvents_objectNameChangedEvent(string p_objectName)
        {
            this.p_objectName = p_objectName;
        }
    }

    public class IMainWindowEvents_windowTitleChangedEvent
    {
        public string p_title;

        public IMainWindowEvents_windowTitleChangedEvent(string p_title)
        {
            this.p_title = p_title;
        }
    }

    public class IMainWindowEvents_windowIconTextChangedEvent
    {
        public string p_iconText;

        public IMainWindowEvents_windowIconTextChangedEvent(
            string p_iconText)
        {
            this.p_iconText = p_iconText;
        }
    }

    public class IMainWindowEvents_customContextMenuRequestedEvent
    {
        /// <summary>
        /// Holds the QPoint value the control passed to the callback.
        /// </summary>
        public QPoint p_pos;

        public IMainWindowEvents_customContextMenuRequestedEvent(
            JHpdfAxLib.QPoint p_pos)
        {
            this.p_pos = p_pos;
        }
    }

    public class IMainWindowEvents_iconSizeChangedEvent
    {
        public QSize p_iconSize;

        public IMainWindowEvents_iconSizeChangedEvent(
            QSize p_iconSize)
        {
            this.p_iconSize = p_iconSize;
        }
    }

    public class IMainWindowEvents_SaveFinishedEvent
    {
        /// <summary>
        /// A handler may overwrite this field; SaveFinished returns the new value to the control
        /// through its ref parameter.
        /// </summary>
        public string p_curfile;

        public IMainWindowEvents_SaveFinishedEvent(string p_curfile)
        {
            this.p_curfile = p_curfile;
        }
    }

    public class IMainWindowEvents_GetEmptySigPosFinishedEvent
    {
        public string p_info;

        public IMainWindowEvents_GetEmptySigPosFinishedEvent(
            string p_info)
        {
            this.p_info = p_info;
        }
    }

    public class IMainWindowEvents_signalVeriyTsaEvent
    {
        /// <summary>
        /// Carries the sbyte exactly as the control supplied it; nothing here interprets its value.
        /// </summary>
        public sbyte p_psigvaluets;

        public IMainWindowEvents_signalVeriyTsaEvent(
            sbyte p_psigvaluets)
        {
            this.p_psigvaluets = p_psigvaluets;
        }
    }

    public class IMainWindowEvents_jsClickEvent
    {
        /// <summary>
        /// X and Y come from the constructor's p_x and p_y parameters; the other three fields keep
        /// their parameter names.
        /// </summary>
        public int X;
        public int Y;
        public int p_pageno;
        public int p_endpageno;
        public int p_type;

        public IMainWindowEvents_jsClickEvent(int p_x, int p_y,
            int p_pageno, int p_endpageno, int p_type)
        {
            this.X = p_x;
            this.Y = p_y;
            this.p_pageno = p_pageno;
            this.p_endpageno = p_endpageno;
            this.p_type = p_type;
        }
    }

    #endregion

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the control sees the
    /// sink only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMainWindowEventMulticaster : IMainWindowEvents
    {
        /// <summary>
        /// Set once in the constructor and never checked; a null parent would cause a
        /// NullReferenceException on the first callback.
        /// </summary>
        private AxMainWindow parent;

        public AxMainWindowEventMulticaster(AxMainWindow parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Callbacks that carry no arguments raise their event with a fresh, empty EventArgs.
        /// </summary>
        public virtual void Destroyed()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOndestroyed_1(parent, e);
        }

        public virtual void objectNameChanged(string p_objectName)
        {
            IMainWindowEvents_objectNameChangedEvent e = new IMainWindowEvents_objectNameChangedEvent(p_objectName);
            parent.RaiseOnobjectNameChanged(parent, e);
        }

        public virtual void windowTitleChanged(string p_title)
        {
            IMainWindowEvents_windowTitleChangedEvent e = new IMainWindowEvents_windowTitleChangedEvent(p_title);
            parent.RaiseOnwindowTitleChanged(parent, e);
        }

        public virtual void windowIconTextChanged(string p_iconText)
        {
            IMainWindowEvents_windowIconTextChangedEvent e = new IMainWindowEvents_windowIconTextChangedEvent(p_iconText);
            parent.RaiseOnwindowIconTextChanged(parent, e);
        }

        public virtual void customContextMenuRequested(JHpdfAxLib.QPoint p_pos)
        {
            IMainWindowEvents_customContextMenuRequestedEvent e = new IMainWindowEvents_customContextMenuRequestedEvent(p_pos);
            parent.RaiseOncustomContextMenuRequested(parent, e);
        }

        public virtual void iconSizeChanged(JHpdfAxLib.QSize p_iconSize)
        {
            IMainWindowEvents_iconSizeChangedEvent e = new IMainWindowEvents_iconSizeChangedEvent(p_iconSize);
            parent.RaiseOniconSizeChanged(parent, e);
        }

        public virtual void TestOpenFinished()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnTestOpenFinished(parent, e);
        }

        /// <summary>
        /// The string makes a round trip: if the control passes "a.pdf" and a handler sets
        /// e.p_curfile to "b.pdf", then "b.pdf" is what the control gets back.
        /// </summary>
        public virtual void SaveFinished(ref string p_curfile)
        {
            IMainWindowEvents_SaveFinishedEvent e = new IMainWindowEvents_SaveFinishedEvent(p_curfile);
            parent.RaiseOnSaveFinished(parent, e);
            // Must come after the Raise call, or changes made by handlers would not reach the
            // control.
            p_curfile = e.p_curfile;
        }

        public virtual void EmptySigFinished()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnEmptySigFinished(parent, e);
        }

        /// <summary>
        /// Uses the same by-ref round trip as SaveFinished, through the p_info field.
        /// </summary>
        public virtual void GetEmptySigPosFinished(ref string p_info)
        {
            IMainWindowEvents_GetEmptySigPosFinishedEvent e = new IMainWindowEvents_GetEmptySigPosFinishedEvent(p_info);
            parent.RaiseOnGetEmptySigPosFinished(parent, e);
            // Returns whatever the handlers left in p_info, or the original value if no handler
            // changed it.
            p_info = e.p_info;
        }

        public virtual void signalVeriyTsa(sbyte p_psigvaluets)
        {
            IMainWindowEvents_signalVeriyTsaEvent e = new IMainWindowEvents_signalVeriyTsaEvent(p_psigvaluets);
            parent.RaiseOnsignalVeriyTsa(parent, e);
        }

        public virtual void jsClick(int p_x, int p_y, int p_pageno,
            int p_endpageno, int p_type)
        {
            // Arguments go to the constructor in the order the control passed them: x, y, start
            // page, end page, type.
            IMainWindowEvents_jsClickEvent e = new IMainWindowEvents_jsClickEvent(p_x, p_y,
                p_pageno, p_endpageno, p_type);
            parent.RaiseOnjsClick(parent, e);
        }

        public virtual void SignatureFinished()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnSignatureFinished(parent, e);
        }

        public virtual void CanebeSaved()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCanebeSaved(parent, e);
        }
    }
}
