// Stand-in for the iStylePDF (金格V9) PDF/seal ActiveX control's wrapper (AxiStylePDF.AxSPApplication).
// There is no ActiveX under Mono: a plain control that the designer code can create, size and initialise;
// it shows nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxiStylePDF
{
    public class AxSPApplication : Control, ISupportInitialize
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
