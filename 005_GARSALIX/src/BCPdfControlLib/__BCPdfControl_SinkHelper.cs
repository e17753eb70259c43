/*
 * COM-callable sink created once per advised handler: the source calls every advised sink, and
 * each forwards only to the delegate the provider set, doing nothing for an event whose delegate
 * is null.
 */
using System.Runtime.InteropServices;

namespace BCPdfControlLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __BCPdfControl_SinkHelper : __BCPdfControl
	{

        // Implement interface
        public __BCPdfControl_AfterSignEventHandler m_AfterSignDelegate;
        public __BCPdfControl_AfterDeleteEventHandler m_AfterDeleteDelegate;

		/// <summary>
		/// Cookie returned by Advise, kept so the provider can unadvise exactly this sink.
		/// </summary>
		public int m_dwCookie;

		
        public void AfterSign()
        {
			if (m_AfterSignDelegate != null) 
				m_AfterSignDelegate();
		}

        public void AfterDelete()
        {
			if (m_AfterDeleteDelegate != null) 
				m_AfterDeleteDelegate();
		}

		internal __BCPdfControl_SinkHelper()
		{
			m_dwCookie = 0;
			m_AfterSignDelegate = null;
			m_AfterDeleteDelegate = null;
		}
	}
}
