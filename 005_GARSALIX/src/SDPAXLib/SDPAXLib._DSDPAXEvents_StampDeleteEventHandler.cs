/*
 * Declares a parameterless delegate matching the StampDelete event, and ComVisible(false) hides it
 * from COM.
 */
namespace SDPAXLib
{
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void _DSDPAXEvents_StampDeleteEventHandler();
}
