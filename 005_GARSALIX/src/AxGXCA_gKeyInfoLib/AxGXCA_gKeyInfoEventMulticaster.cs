/*
 * Sink object that CreateSink connects to the control's event connection point. It keeps the
 * owning AxGXCA_gKeyInfo as its parent.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxGXCA_gKeyInfoLib {
[ClassInterface(ClassInterfaceType.None)]
public class AxGXCA_gKeyInfoEventMulticaster : GXCA_gKeyInfoLib._DGXCA_gKeyInfoEvents {
    private AxGXCA_gKeyInfo parent;

    public AxGXCA_gKeyInfoEventMulticaster(AxGXCA_gKeyInfo parent) {
        this.parent = parent;
    }

}

}
