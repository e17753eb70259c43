/*
 * A COM event interface with two parameterless notifications, AfterSign and AfterDelete.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[ComImport]
[TypeLibType((short)0x1000)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("EB45A715-6C08-4BC9-825E-66052DF012E8")]
public interface ISealEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	void AfterSign();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void AfterDelete();
}
