/*
 * Receives the control's event callbacks for one AxPDFReader and turns them into that wrapper's
 * .NET events. OnStatus branches on the numeric index and, under some indexes, on an exact message
 * string, and raises the matching specific event. It then raises the general OnStatus event,
 * unless a handler or a number parse threw first. OnCreate and OnDestroy each forward to a single
 * event. In every case the multicaster itself is passed as sender.
 */
namespace AxiWebPDF {
    using System;
    using iWebPDF;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using AxHost=System.Windows.Forms.AxHost;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees only the
    /// implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPDFReaderEventMulticaster : iWebPDF.IPDFReaderEvents {
        /// <summary>
        /// The wrapper whose internal RaiseOnOn methods are called. It is set once in the
        /// constructor.
        /// </summary>
        AxPDFReader parent;
        public AxPDFReaderEventMulticaster(AxPDFReader parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The return value to the control is 0 whatever the index or message.
        /// </summary>
        public virtual  int OnStatus(int index, string msg) {
            switch(index) {
                // Index 1: only DocumentComplete and DocumentClose are recognised. Matching is
                // exact and case-sensitive.
                case 1: {
                    switch(msg){
                        case "DocumentComplete": {
                            parent.RaiseOnOnOpen(this,new System.EventArgs());
                            break ;
                        }
                        case "DocumentClose": {
                            parent.RaiseOnOnClose(this,new System.EventArgs());
                            break ;
                        }
                    }
                    break ;
                }
                // Index 2: the signature events each receive the matched message text as their
                // data.
                case 2: {
                    switch(msg){
                        case "AddSignature": {
                            parent.RaiseOnOnAddSignature(this,new IPDFReaderEvents_OnAddSignatureEvent(msg));
                            break ;
                        }
                        case "DelSignature": {
                            parent.RaiseOnOnDelSignature(this,new IPDFReaderEvents_OnDelSignatureEvent(msg));
                            break ;
                        }
                        case "ModSignature": {
                            parent.RaiseOnOnModSignature(this,new IPDFReaderEvents_OnModSignatureEvent(msg));
                            break ;
                        }
                    }
                    break ;
                }
                case 3: {
                    // The event data gets the index as text and the message as caption. For
                    // example, index 3 with message Export gives Index "3" and Caption "Export".
                    parent.RaiseOnOnMenuClick(this,new IPDFReaderEvents_OnMenuClickEvent(index.ToString(),msg));
                    break ;
                }
                case 4: {
                    parent.RaiseOnOnToolsClick(this,new IPDFReaderEvents_OnToolsClickEvent(index.ToString(),msg));
                    break ;
                }
                case 5: {
                    // int.Parse uses the current culture. A message such as "12" gives page 12,
                    // while a non-numeric message throws FormatException out of this method, so
                    // OnStatus is not raised for that callback.
                    parent.RaiseOnOnPageNoChange(this,new IPDFReaderEvents_OnPageNoChangeEvent(int.Parse(msg)));
                    break ;
                }
                case 6: {
                    // Parsed in the same way as index 5, with the same failure behaviour.
                    parent.RaiseOnOnKeyPress(this,new IPDFReaderEvents_OnKeyPressEvent(int.Parse(msg)));
                    break ;
                }
                // Index 7: a set of named notifications, each with an empty EventArgs. Unknown
                // names fall through to OnStatus only.
                case 7: {
                    switch(msg){
                        case "SnapShot": {
                            parent.RaiseOnOnSnapShot(this,new System.EventArgs());
                            break ;
                        }
                        case "WebOpenAfter": {
                            parent.RaiseOnOnWebOpenAfter(this,new System.EventArgs());
                            break ;
                        }
                        case "WebSaveAfter": {
                            parent.RaiseOnOnWebSaveAfter(this,new System.EventArgs());
                            break ;
                        }
                        case "PostilFinish": {
                            parent.RaiseOnOnPostilFinish(this,new System.EventArgs());
                            break ;
                        }
                        case "PostilCancel": {
                            parent.RaiseOnOnPostilCancel(this,new System.EventArgs());
                            break ;
                        }
                        case "ViewChange": {
                            parent.RaiseOnOnViewChange(this,new System.EventArgs());
                            break ;
                        }
                        case "PrintStart": {
                            parent.RaiseOnOnPrintStart(this,new System.EventArgs());
                            break ;
                        }
                        case "PrintCancel": {
                            parent.RaiseOnOnPrintCancel(this,new System.EventArgs());
                            break ;
                        }
                    }
                    break ;
                }
            }
            // Runs after the switch, so a status event that also raised a specific event arrives
            // here second. Indexes outside 1 to 7 arrive only here.
            parent.RaiseOnOnStatus(this,new IPDFReaderEvents_OnStatusEvent(index,msg));
            return 0;
        }

        /// <summary>
        /// Forwards the control's create notification without arguments.
        /// </summary>
        public virtual  void OnCreate() {
        {
                parent.RaiseOnOnCreate(this,new System.EventArgs());}
        }

        /// <summary>
        /// Forwards the control's destroy notification without arguments.
        /// </summary>
        public virtual  void OnDestroy() {
        {
                parent.RaiseOnOnDestroy(this,new System.EventArgs());}
        }
    }
}
