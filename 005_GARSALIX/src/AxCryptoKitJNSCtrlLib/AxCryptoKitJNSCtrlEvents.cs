/*
 * CallJsFun handler delegate; its name recurs unchanged in four other namespaces.
 */
namespace AxCryptoKitJNSCtrlLib
{
    public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler(object sender, _DCppActivexSecondEvents_CallJsFunEvent e);
}
