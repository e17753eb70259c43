// The _IUSBMonitorEvents event delegates, which the WeltanoPkiLib sink helper and event provider name but no file
// holds; each takes the parameters of the sink helper method that raises it.
namespace WeltanoPkiLib
{
    public delegate void _IUSBMonitorEvents_InsertEventEventHandler(System.Int32 nSlot, System.String strCertInfo);
    public delegate void _IUSBMonitorEvents_PulloutEventEventHandler(System.Int32 nSlot, System.String strCertInfo);
}
