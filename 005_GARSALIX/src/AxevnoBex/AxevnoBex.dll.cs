/*
 * One handler delegate: the sender plus a device-event arguments object.
 */
namespace AxevnoBex {
    public delegate void _IUKeyEnginesEvents_DeviceEventEventHandler(object sender, _IUKeyEnginesEvents_DeviceEventEvent e);
}
