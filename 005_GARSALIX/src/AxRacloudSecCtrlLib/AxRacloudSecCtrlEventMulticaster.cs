/*
 * Event sink that AxRacloudSecCtrl connects to the control; it declares no handlers and only keeps
 * a reference to its owner.
 */
using System.Runtime.InteropServices;
using RacloudSecCtrlLib;
namespace AxRacloudSecCtrlLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public class AxRacloudSecCtrlEventMulticaster : _DRacloudSecCtrlEvents
    {
        AxRacloudSecCtrl parent;
        public AxRacloudSecCtrlEventMulticaster(AxRacloudSecCtrl parent)
        {
            this.parent = parent;
        }
    }
}
