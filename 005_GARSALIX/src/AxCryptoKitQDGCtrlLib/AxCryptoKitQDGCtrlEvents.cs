/*
 * Handler delegate for CallJsFun, named identically in four sibling namespaces.
 */
namespace AxCryptoKitQDGCtrlLib
{
    public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler(object sender, _DCppActivexSecondEvents_CallJsFunEvent e);
}
