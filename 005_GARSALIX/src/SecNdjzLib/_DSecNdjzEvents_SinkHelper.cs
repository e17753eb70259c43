/*
 * COM event sink for _DSecNdjzEvents whose only state is the Advise cookie, zero as constructed.
 */
namespace SecNdjzLib{
    using Microsoft.Win32;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSecNdjzEvents_SinkHelper : _DSecNdjzEvents
	{
		// Fields
		public int m_dwCookie;

		// Methods
		
		internal _DSecNdjzEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

}
