// Stand-in for the 点聚 seal licence-registration ActiveX control's wrapper (AxLICREGCLIENTLib.AxLicRegClient).
// There is no ActiveX under Mono: a plain control. A licence is never registered here: RegistryCode refuses.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxLICREGCLIENTLib
{
    public class AxLicRegClient : Control, ISupportInitialize
    {
        /// <summary>
        /// Result code of a refused registration.
        /// </summary>
        public const int Refused = -1;

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetOption(int option, int value)
        {
        }

        public int RegistryCode(int type, string code)
        {
            return Refused;
        }
    }
}
