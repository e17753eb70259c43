/*
 * Declares the IDispatch event interface the control fires on its sinks. A sink implementing it
 * receives StampComplete, StampCancel and StampDelete through DispIds 1 to 3, none of which
 * carries arguments.
 */
namespace SDPAXLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("CAA8E2AE-1B3E-43B3-8155-27E4E540704F")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DSDPAXEvents
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    void StampComplete();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    void StampCancel();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    void StampDelete();
  }
}
