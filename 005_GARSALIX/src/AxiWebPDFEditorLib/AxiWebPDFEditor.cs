/*
 * Exposes the hosted control's properties and its two events on the wrapper. Each getter and
 * setter repeats the guard from the methods file, throwing AxHost.InvalidActiveXStateException
 * with PropertyGet or PropertySet when ocx is null. Otherwise it reads or writes the same-named
 * property of ocx with no caching, so every access is a fresh call into the control. Each property
 * carries a DispId and DesignerSerializationVisibility.Hidden, so its value is never written into
 * designer-generated code and has to be set at run time after the control is attached. SignFinish
 * and DeleteSignFinish add and remove handlers on the delegate fields declared in the sink file,
 * under a lock on the instance.
 */
namespace AxiWebPDFEditorLib
{
    public partial class AxiWebPDFEditor : global::System.Windows.Forms.AxHost
    {
        #region Properties

        /// <summary>
        /// DispId(9) gives this property its dispatch id. The ids in this region are not
        /// consecutive, and 13 is skipped between SidebarVisible and Zoom, so ids follow the
        /// control rather than the order of declaration.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(9)]
        public virtual uint PageCount
        {
            // Returned as uint, so the count can never read as negative. Because each access calls
            // the control, code that loops up to PageCount while pages change should read it once
            // into a local.
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            // The value goes straight to the control, and the wrapper attaches no meaning or check
            // to writing a page count.
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageCount = value;
            }
        }

        /// <summary>
        /// Hidden from designer serialization like all the others, so a value chosen at design time
        /// is not kept. Set it in code after the control exists.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(10)]
        public virtual bool ToolbarVisible
        {
            // A read before the control is attached throws InvalidActiveXStateException marked
            // PropertyGet, not a default false.
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolbarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolbarVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolbarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ToolbarVisible = value;
            }
        }

        /// <summary>
        /// Takes one bool for the whole setting. SignToolbarByIndex in the methods file takes an
        /// index and its own bool, and the wrapper does not link the two.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(11)]
        public virtual bool SignToolbarVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignToolbarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SignToolbarVisible;
            }
            // A write before the control is attached throws InvalidActiveXStateException marked
            // PropertySet, so the value is not remembered for later.
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignToolbarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SignToolbarVisible = value;
            }
        }

        /// <summary>
        /// Another visibility flag forwarded as a bool. It is independent of ToolbarVisible and
        /// TitleBarVisible as far as this wrapper is concerned.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(12)]
        public virtual bool SidebarVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SidebarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SidebarVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SidebarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SidebarVisible = value;
            }
        }

        /// <summary>
        /// DispId 14 follows 12, and no property here uses 13.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(14)]
        public virtual int Zoom
        {
            // A signed int, unlike PageCount and CurrentPage, which are uint. ZoomIn and ZoomOut
            // change the value inside the control, and reading this again shows the result.
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Zoom;
            }
            // No clamping, so 0 or a negative value reaches the control as written.
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Zoom = value;
            }
        }

        /// <summary>
        /// A uint, so a negative mode cannot be passed. Any meaning of particular values belongs to
        /// the control.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(15)]
        public virtual uint ViewMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewMode = value;
            }
        }

        /// <summary>
        /// Here DispId is listed before the serialization attribute, but attribute order has no
        /// effect.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual uint CurrentPage
        {
            // Because this is a uint, CurrentPage - 1 computed when it reads 0 wraps to 4294967295
            // in an unchecked context instead of becoming -1.
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentPage;
            }
            // Not clamped to PageCount, so a page past the end reaches the control as given. The
            // Goto methods in the methods file move the page without taking a number.
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentPage = value;
            }
        }

        /// <summary>
        /// The whole document may travel through this single string property, in both directions.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(25)]
        public virtual string FileBase64
        {
            // Each read crosses into the control and returns the full string again, so read it
            // once into a local rather than inside a loop.
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBase64", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileBase64;
            }
            // Writing hands the whole string to the control in one call. OpenFileByBase64 in the
            // methods file takes a string too but also returns a bool.
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBase64", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileBase64 = value;
            }
        }

        /// <summary>
        /// A uint setting that the wrapper forwards without checks. Position-taking methods such as
        /// AddSeal do not read it on this side.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(28)]
        public virtual uint PosOffsetType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PosOffsetType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosOffsetType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PosOffsetType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosOffsetType = value;
            }
        }

        /// <summary>
        /// A bool forwarded as is. Like every property here it has no backing field, so nothing
        /// survives if the control is recreated.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool TitleBarVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleBarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleBarVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleBarVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleBarVisible = value;
            }
        }

        /// <summary>
        /// A string passed whole in both directions. MergeSeal in the methods file takes a string
        /// argument and does not read this property on the wrapper side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string SealData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SealData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SealData;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SealData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SealData = value;
            }
        }

        /// <summary>
        /// Readable and writable like the others. SaveToWeb and LoadFromWeb in the methods file do
        /// not touch it on this side, so whatever it holds comes from the control or a caller's
        /// write.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(36), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string WebResult
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("WebResult", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WebResult;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("WebResult", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WebResult = value;
            }
        }

        /// <summary>
        /// A string identifier forwarded both ways. The wrapper does not compare it with
        /// DocumentName or the loaded file.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(43)]
        public virtual string DocumentId
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentId", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocumentId;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentId", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DocumentId = value;
            }
        }

        /// <summary>
        /// Independent of GetDocumentPathName in the methods file. Each reads its own member of the
        /// control, and nothing here keeps the two consistent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(44), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocumentName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DocumentName = value;
            }
        }

        /// <summary>
        /// One of several button-visibility flags, along with PrintButtonVisible,
        /// CloseButtonVisible, SaveButtonVisible and SaveAsButtonVisible. Each is forwarded
        /// separately with no grouping.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(45)]
        public virtual bool OpenButtonVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OpenButtonVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OpenButtonVisible = value;
            }
        }

        /// <summary>
        /// A bool forwarded in both directions with the same null guard as the rest.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool HighLightForm
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HighLightForm", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HighLightForm;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HighLightForm", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HighLightForm = value;
            }
        }

        /// <summary>
        /// A string property separate from SetSignServer in the methods file. Writing one does not
        /// update the other on this side.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(52)]
        public virtual string MultiClientSignServer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiClientSignServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiClientSignServer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiClientSignServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiClientSignServer = value;
            }
        }

        /// <summary>
        /// Methods such as AddSeal take their own signType argument per call. The wrapper never
        /// reads this property for them, so any link between the two is inside the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(55), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SignType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SignType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SignType = value;
            }
        }

        /// <summary>
        /// Controls only what the property name states at the control's side. Print and PrintEx in
        /// the methods file run whether or not this is true, as far as the wrapper is concerned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(68), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintButtonVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintButtonVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintButtonVisible = value;
            }
        }

        /// <summary>
        /// A string forwarded whole, read fresh on each access. The SignFinish event carries its
        /// own event object and does not fill this property in the wrapper.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(71)]
        public virtual string SignData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SignData;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SignData = value;
            }
        }

        /// <summary>
        /// The name suggests XML, but the wrapper treats the value as an opaque string and neither
        /// parses nor validates it.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(76)]
        public virtual string MultiHashXml
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiHashXml", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiHashXml;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiHashXml", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiHashXml = value;
            }
        }

        /// <summary>
        /// Another opaque string. It is distinct from SealData and SignData, and each read or write
        /// touches only its own member of the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(77), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string FileSealData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileSealData;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileSealData = value;
            }
        }

        /// <summary>
        /// A signed int that can also be written. GetSignCount in the methods file is a separate
        /// call, and nothing here keeps the two in agreement.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(82)]
        public virtual int SealCount
        {
            // Each read asks the control again, so the value can differ between two reads if a
            // seal is added in between.
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SealCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SealCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SealCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SealCount = value;
            }
        }

        /// <summary>
        /// A bool with the same guard and pass-through as the other button flags.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(91), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CloseButtonVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CloseButtonVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CloseButtonVisible = value;
            }
        }

        /// <summary>
        /// Independent of SaveAsButtonVisible. The Save and SaveAs methods remain callable from
        /// code whatever these flags say.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(92), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool SaveButtonVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveButtonVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveButtonVisible = value;
            }
        }

        /// <summary>
        /// The last of the button-visibility flags. Its DispId, 93, sits between SaveButtonVisible
        /// at 92 and DirectSign at 94.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.Runtime.InteropServices.DispId(93)]
        public virtual bool SaveAsButtonVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveAsButtonVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsButtonVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveAsButtonVisible = value;
            }
        }

        /// <summary>
        /// A bool written straight to the control. No method in the wrapper reads it before
        /// signing, so its effect is entirely on the control's side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(94), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DirectSign
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DirectSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DirectSign;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DirectSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DirectSign = value;
            }
        }


        #endregion 

        #region 事件处理

        #region Events
        /// <summary>
        /// Handlers added here are combined into OnSignFinish from the sink file, which
        /// RaiseOnSignFinish invokes. DefaultEvent on the class makes this the event the designer
        /// opens by default.
        /// </summary>
        public event global::AxiWebPDFEditorLib._DiWebPDFEditorEvents_SignFinishEventHandler SignFinish
        {
            // Synchronized makes the accessor lock on this instance, so two threads adding
            // handlers at once cannot lose one in the delegate combine.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.OnSignFinish += value; }
            // Removing a handler that was never added leaves the delegate unchanged. Removing the
            // last one sets the field to null, which RaiseOnSignFinish checks before invoking.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.OnSignFinish -= value; }
        }
        /// <summary>
        /// Stores into OnDeleteSignFinish in the same way, and RaiseOnDeleteSignFinish invokes it.
        /// </summary>
        public event global::AxiWebPDFEditorLib._DiWebPDFEditorEvents_DeleteSignFinishEventHandler DeleteSignFinish
        {
            // Takes the same instance lock as the SignFinish accessors, so adding to either event
            // waits on the other.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.OnDeleteSignFinish += value; }
            // Once the last handler is removed the field becomes null, and later DeleteSignFinish
            // notifications are dropped by the null check in RaiseOnDeleteSignFinish.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.OnDeleteSignFinish -= value; }
        }

        #endregion


        #endregion 
    }

}
