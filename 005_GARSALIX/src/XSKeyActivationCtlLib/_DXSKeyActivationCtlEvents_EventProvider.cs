/*
 * Sets up connection-point access for the _DXSKeyActivationCtlEvents source. The constructor keeps
 * the COM object as an IConnectionPointContainer, and Init asks it for the connection point
 * matching a fixed interface id, then creates an empty list for sinks. The sink helper only stores
 * the cookie that Advise would return.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using XSKeyActivationCtlLib;

namespace XSKeyActivationCtlLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DXSKeyActivationCtlEvents_SinkHelper : _DXSKeyActivationCtlEvents
	{
		public System.Int32 m_dwCookie;
		internal _DXSKeyActivationCtlEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
	internal sealed partial class _DXSKeyActivationCtlEvents_EventProvider : _DXSKeyActivationCtlEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
			Guid tmp = new Guid(new System.Byte[]{
		196, 
		199, 
		182, 
		120, 
		222, 
		76, 
		175, 
		65, 
		179, 
		57, 
		82, 
		145, 
		235, 
		98, 
		226, 
		73});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pICP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pICP;
			// The list starts empty; only this method creates it.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public _DXSKeyActivationCtlEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}
		public void Dispose()
		{
			// GC.SuppressFinalize after the direct Finalize call keeps the collector from running
			// it again.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
