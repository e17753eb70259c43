using System.Runtime.InteropServices;

namespace ElvoVel
{
    /// <summary>
    /// COM calls this sink; each method forwards only when its own delegate is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISealEvents_SinkHelper : ISealEvents
	{

        // Implement interface
        public ISealEvents_AfterSignEventHandler m_AfterSignDelegate;
        public ISealEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;

		/// <summary>
		/// Set by the provider from Advise and passed to Unadvise on removal.
		/// </summary>
		public int m_dwCookie;

		
        /// <summary>
        /// Does nothing when this sink was created for the delete event.
        /// </summary>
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

		internal ISealEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AfterSignDelegate = null;
			m_AfterDeleteDelegate = null;
		}
	}
}
