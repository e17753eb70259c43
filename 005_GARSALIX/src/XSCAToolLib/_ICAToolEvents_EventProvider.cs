/*
 * Sets up connection-point access for the _ICAToolEvents source. The provider casts a COM object
 * to IConnectionPointContainer, and Init looks up a connection point by a fixed interface id and
 * starts an empty sink list. The sink helper carries only an Advise cookie and no event delegates.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using XSCAToolLib;

namespace XSCAToolLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ICAToolEvents_SinkHelper : _ICAToolEvents
	{
		public System.Int32 m_dwCookie;
		internal _ICAToolEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
	internal sealed partial class _ICAToolEvents_EventProvider : _ICAToolEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
			Guid tmp = new Guid(new System.Byte[]{
		203, 
		14, 
		19, 
		124, 
		3, 
		73, 
		115, 
		75, 
		180, 
		82, 
		157, 
		163, 
		245, 
		121, 
		137, 
		40});
			// A failed lookup surfaces as an exception from this call.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pICP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pICP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public _ICAToolEvents_EventProvider(System.Object container)
		{
			// An object without IConnectionPointContainer fails this cast at construction.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
