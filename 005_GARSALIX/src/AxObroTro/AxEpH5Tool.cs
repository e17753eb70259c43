// The AxHost wrapper of the EpH5Tool control, which AxObroTro.AxEpH5ToolEventMulticaster names as its parent and no
// file holds: the control's CLSID (ObroTro.EpH5ToolClass); the multicaster raises no events on it.
namespace AxObroTro
{
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{f32f809f-efd4-4ae2-962f-758f775d9fa3}")]
    public class AxEpH5Tool : AxHost
    {
        public AxEpH5Tool() : base("f32f809f-efd4-4ae2-962f-758f775d9fa3")
        {
        }
    }
}
