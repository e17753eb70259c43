// The AxHost wrapper of the JHpdfAx MainWindow control, which AxJHpdfAxLib.AxMainWindowEventMulticaster raises its
// events on and no file holds: the control's CLSID (JHpdfAxLib.MainWindowClass) and the events that the multicaster
// raises, with the handler types that AxJHpdfAxEvents.cs declares.
namespace AxJHpdfAxLib
{
    using System;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{88d8f930-d980-45b0-a472-5776ab5bcd07}")]
    public class AxMainWindow : AxHost
    {
        public AxMainWindow() : base("88d8f930-d980-45b0-a472-5776ab5bcd07")
        {
        }

        public event EventHandler destroyed_1;

        public event IMainWindowEvents_objectNameChangedEventHandler objectNameChanged;

        public event IMainWindowEvents_windowTitleChangedEventHandler windowTitleChanged;

        public event IMainWindowEvents_windowIconTextChangedEventHandler windowIconTextChanged;

        public event IMainWindowEvents_customContextMenuRequestedEventHandler customContextMenuRequested;

        public event IMainWindowEvents_iconSizeChangedEventHandler iconSizeChanged;

        public event EventHandler TestOpenFinished;

        public event IMainWindowEvents_SaveFinishedEventHandler SaveFinished;

        public event EventHandler EmptySigFinished;

        public event IMainWindowEvents_GetEmptySigPosFinishedEventHandler GetEmptySigPosFinished;

        public event IMainWindowEvents_signalVeriyTsaEventHandler signalVeriyTsa;

        public event IMainWindowEvents_jsClickEventHandler jsClick;

        public event EventHandler SignatureFinished;

        public event EventHandler CanebeSaved;

        internal void RaiseOndestroyed_1(object sender, EventArgs e)
        {
            destroyed_1?.Invoke(sender, e);
        }

        internal void RaiseOnobjectNameChanged(object sender, IMainWindowEvents_objectNameChangedEvent e)
        {
            objectNameChanged?.Invoke(sender, e);
        }

        internal void RaiseOnwindowTitleChanged(object sender, IMainWindowEvents_windowTitleChangedEvent e)
        {
            windowTitleChanged?.Invoke(sender, e);
        }

        internal void RaiseOnwindowIconTextChanged(object sender, IMainWindowEvents_windowIconTextChangedEvent e)
        {
            windowIconTextChanged?.Invoke(sender, e);
        }

        internal void RaiseOncustomContextMenuRequested(object sender, IMainWindowEvents_customContextMenuRequestedEvent e)
        {
            customContextMenuRequested?.Invoke(sender, e);
        }

        internal void RaiseOniconSizeChanged(object sender, IMainWindowEvents_iconSizeChangedEvent e)
        {
            iconSizeChanged?.Invoke(sender, e);
        }

        internal void RaiseOnTestOpenFinished(object sender, EventArgs e)
        {
            TestOpenFinished?.Invoke(sender, e);
        }

        internal void RaiseOnSaveFinished(object sender, IMainWindowEvents_SaveFinishedEvent e)
        {
            SaveFinished?.Invoke(sender, e);
        }

        internal void RaiseOnEmptySigFinished(object sender, EventArgs e)
        {
            EmptySigFinished?.Invoke(sender, e);
        }

        internal void RaiseOnGetEmptySigPosFinished(object sender, IMainWindowEvents_GetEmptySigPosFinishedEvent e)
        {
            GetEmptySigPosFinished?.Invoke(sender, e);
        }

        internal void RaiseOnsignalVeriyTsa(object sender, IMainWindowEvents_signalVeriyTsaEvent e)
        {
            signalVeriyTsa?.Invoke(sender, e);
        }

        internal void RaiseOnjsClick(object sender, IMainWindowEvents_jsClickEvent e)
        {
            jsClick?.Invoke(sender, e);
        }

        internal void RaiseOnSignatureFinished(object sender, EventArgs e)
        {
            SignatureFinished?.Invoke(sender, e);
        }

        internal void RaiseOnCanebeSaved(object sender, EventArgs e)
        {
            CanebeSaved?.Invoke(sender, e);
        }

    }
}
