/*
 * Wraps a native XML document handle in a reference count: construction starts it at one, AddRef
 * adds a holder, and each explicit Dispose drops one, freeing the handle once the count reaches
 * zero.
 */
using System;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki.XmlSecurity
{
	internal class XMLDoc : CriticalFinalizerObject, IDisposable
	{
		private int refCount;
		private bool disposed;

		private IntPtr handle = IntPtr.Zero;

		internal XMLDoc(IntPtr handle)
		{
			this.handle = handle;
			refCount = 1;
		}

		public void AddRef()
		{
			lock (this)
			{
				refCount++;
			}
		}

		~XMLDoc()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				lock (this)
				{
					// The finalizer passes false, so it neither decrements the count nor frees the
					// handle; only Dispose calls release it.
					if (disposing)
					{
						refCount--;
						if (refCount == 0)
						{
							if (handle != IntPtr.Zero)
							{
								Interop.weltano_xml_doc_free(handle);
								handle = IntPtr.Zero;
							}
							disposed = true;
						}
					}
				}
			}
		}
	}
}
