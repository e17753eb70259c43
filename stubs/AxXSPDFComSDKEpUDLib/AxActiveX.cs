// Stand-in for the XSPDFComSDKEpUD seal/PDF ActiveX control's wrapper (AxXSPDFComSDKEpUDLib.AxActiveX).
// There is no ActiveX under Mono: a plain control that the designer code can create, size and
// initialise; it shows nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxXSPDFComSDKEpUDLib
{
    public class AxActiveX : Control, ISupportInitialize
    {
        /// <summary>The persisted control state the designer assigns; kept as given.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
