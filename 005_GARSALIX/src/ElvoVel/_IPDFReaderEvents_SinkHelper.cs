/*
 * COM-callable sink for the PDF reader event interface that stores only an advise cookie, zero
 * initially.
 */
using System.Runtime.InteropServices;

namespace ElvoVel
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPDFReaderEvents_SinkHelper : _IPDFReaderEvents
	{

        public int m_dwCookie;

		internal _IPDFReaderEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
