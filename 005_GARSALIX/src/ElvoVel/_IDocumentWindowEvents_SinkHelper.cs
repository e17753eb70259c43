/*
 * COM-callable sink for the document window event interface, carrying only an advise cookie that
 * starts at zero.
 */
using System.Runtime.InteropServices;

namespace ElvoVel
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDocumentWindowEvents_SinkHelper : _IDocumentWindowEvents
	{

        public int m_dwCookie;

		internal _IDocumentWindowEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
