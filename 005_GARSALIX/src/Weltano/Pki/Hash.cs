/*
 * Wraps a native hash context handle in a disposable object. A constructor gets the handle, either
 * from a device or from an algorithm alone, and caches the digest length. Update feeds bytes into
 * the handle, and Final reads the digest and then frees the handle. The static ComputeHash helpers
 * run that sequence over one buffer in a single call. Clone copies the native context into a
 * separate handle, and the finalizer frees the handle if Dispose was never called.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    [ComVisible(false)]
    public class Hash : CriticalFinalizerObject, IDisposable, ICloneable
    {
	    /// <summary>
	    /// Set once the handle is released, so repeated Dispose calls do nothing, such as Final
	    /// followed by the end of the using block in ComputeHash.
	    /// </summary>
	    bool disposed = false;
	    IntPtr handle;

	    int algo;
	    /// <summary>
	    /// Digest length reported by the native library when the handle was obtained; it is cached
	    /// and never read again.
	    /// </summary>
	    int hashLen;

	    public Hash(Device device, int algo)
	    {
            this.handle = Interop.WeltanoPKICryptoNewHash(device.Handle, algo);

		    // A zero handle is turned into a PkiException carrying the library's last error, so
		    // every constructed Hash starts with a non-zero handle.
		    if(handle == IntPtr.Zero)
		    {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewHash Fail");
		    }

		    this.algo = algo;
            this.hashLen = Interop.WeltanoPKICryptoGetHashLength(handle);
	    }

        public Hash(int algo)
        {
            this.handle = Interop.WeltanoPKICryptoGetHashHandle(algo);

            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoGetHashHandle Fail");
            }

            this.algo = algo;
            this.hashLen = Interop.WeltanoPKICryptoGetHashLength(handle);
        }

        /// <summary>
        /// Takes over a handle created elsewhere, as Clone does, and reads both the length and the
        /// algorithm back from it instead of taking them as arguments.
        /// </summary>
        Hash(IntPtr handle)
        {
            this.handle = handle;
            hashLen = Interop.WeltanoPKICryptoGetHashLength(handle);
            algo = Interop.WeltanoPKICryptoGetHashAlgorithm(handle);
        }

        public int Algorithm
        {
            get { return algo; }
        }

        public int Length
        {
            get { return hashLen; }
        }

        internal IntPtr Handle
        {
            get { return handle; }
        }

        ~Hash()
        {
            Dispose(false);
        }

        #region IDisposable Members
        public void Dispose()
        {
            // Take this object off the finalization queue
            // so that Dispose is not run a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!disposed)
            {
                // The handle is freed on both the explicit Dispose and the finalizer path.
                if (handle != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeHash(handle);
                    handle = IntPtr.Zero;
                }
                // Make sure Dispose does not get called again
                disposed = true;
            }
        }
        #endregion

        public void Update(byte[] data)
        {
            Update(data, 0, data.Length);
        }

        public void Update(byte[] data, int offset, int length)
        {
            int retCode;
            // With offset zero the caller's array is passed straight through with the requested
            // length. Any other offset first copies the range into a new array; for example,
            // offset 4 with length 8 copies data[4] through data[11].
            if (offset == 0)
            {
                retCode = Interop.WeltanoPKICryptoHashUpdate(handle, data, length);
            }
            else
            {
                byte[] newData = new byte[length];
                Array.Copy(data, offset, newData, 0, length);
                retCode = Interop.WeltanoPKICryptoHashUpdate(handle, newData, length);
            }

            // The native update returns 1 on success; any other value is thrown as the exception's
            // error code.
            if (retCode != 1)
            {
                throw new PkiException(retCode, "WeltanoPKICryptoNewHash Fail");
            }
        }

        public byte[] Final()
        {
		    byte[] hash = InteropHelper.WeltanoPKICryptoHashFinal(handle);
            // Final releases the handle itself, so a Hash yields one digest and later calls reach
            // the native side with a zero handle.
            Dispose();
            return hash;
        }

        public static byte[] ComputeHash(Device device, int algo, byte[] data)
        {
            return ComputeHash(device, algo, data, 0, data.Length);
        }

        public static byte[] ComputeHash(Device device, int algo, byte[] data, int offset, int length)
        {
            byte[] hash;

            // The using block still frees the handle if Update throws.
            using (Hash hashObj = new Hash(device, algo))
            {
                hashObj.Update(data, offset, length);
                hash = hashObj.Final();
            }

            return hash;
        }

        public static byte[] ComputeHash(int algo,  byte[] data)
        {
            return ComputeHash(algo, data, 0, data.Length);
        }

        public static byte[] ComputeHash(int algo,  byte[] data, int offset, int length)
        {
            byte[] hash;

            using (Hash hashObj = new Hash(algo))
            {
                hashObj.Update(data, offset, length);
                hash = hashObj.Final();
            }

            return hash;
        }

        public object Clone()
        {
            IntPtr newHandle;
            int ret = Interop.WeltanoPKICryptoDuplicateHash(this.handle, out newHandle);
            
            // Failure is reported by returning null rather than throwing. If building the wrapper
            // throws, the duplicated handle is freed here, because no Hash owns it yet.
            if(ret != 1)
            {
                return null;
            }
            
            try
            {
                return new Hash(newHandle);
            }
            catch(Exception)
            {
                Interop.WeltanoPKICryptoFreeHash(newHandle);
                return null;
            }
        }

        public Device GetDevice()
        {
            // A zero device handle yields null; otherwise a new Device wrapper is created on every
            // call.
            IntPtr devHandle = Interop.WeltanoPKICryptoGetDeviceHandleFromHash(handle);

            if (devHandle == IntPtr.Zero)
            {
                return null;
            }

            return new Device(devHandle);
        }
    }
}
