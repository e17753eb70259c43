/*
 * Wraps one native certificate store handle. The instance constructors open a store by type and
 * name. The internal constructor adopts a handle that GetPfxStore or GetP7cStore has already
 * loaded from bytes. The instance methods count, fetch, add, delete and export certificates
 * through that single handle. Dispose, Close and the finalizer close it once and set it to zero,
 * so every other member belongs before that point. Opening a store by type and name throws
 * PkiException on failure, while the static loaders return null instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    /// <summary>
    /// 证书列表类
    /// </summary>
    [ComVisible(false)]
    public class CertStore :CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// 当前用户证书容器
        /// </summary>
        public const int CertificateStoreTypeCurrentUser = 0;

        /// <summary>
        /// 本机用户证书容器
        /// </summary>
        public const int CertificateStoreTypeLocalMachine = 1;

        /// <summary>
        /// 内存中的证书容器
        /// </summary>
        public const int CertificateStoreTypeMemory = 2;
        
        /// <summary>
        /// 当前证书容器名称：我的证书信任列表
        /// </summary>
        public const string CertificateStoreNameMy = "my";

        /// <summary>
        /// 当前证书容器名称：对方的证书信任列表
        /// </summary>
        public const string CertificateStoreNameOthers = "others";

        /// <summary>
        /// 当前证书容器名称：第三方的CA信任列表
        /// </summary>
        public const string CertificateStoreNameCA = "ca";

        /// <summary>
        /// 当前证书容器名称：根证书的信任列表
        /// </summary>
        public const string CertificateStoreNameRoot = "root";

        /// <summary>
        /// 当前证书容器名称：智能设备证书列表
        /// </summary>
        public const string CertificateStoreNameDevice = "device";

        /// <summary>
        /// 当前证书容器名称：吊销证书列表
        /// </summary>
        public const string CertificateStoreNameDisallowed = "disallowed";

        /// <summary>
        /// Native store handle; it is nonzero from construction until Dispose sets it back to zero.
        /// </summary>
        private IntPtr handle;
        /// <summary>
        /// Set by the first Dispose, so a second Dispose or Close returns at once.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// 打开已有证书容器的构造函数
        /// </summary>
        /// <param name="type">证书容器类型
        /// <example>
        /// <list>
        /// <item><see cref="Weltano.Pki.CertStore.CertificateStoreTypeCurrentUser"/></item>
        /// <item><see cref="Weltano.Pki.CertStore.CertificateStoreTypeLocalMachine"/></item>
        /// <item><see cref="Weltano.Pki.CertStore.CertificateStoreTypeMemory"/></item>
        /// </list>
        /// </example>
        ///</param>
        /// <param name="name">证书容器名称</param>
        public CertStore(int type, string name)
        {
            // The type is expected to be one of the CertificateStoreType constants and the name
            // one of the CertificateStoreName constants. A zero handle means the native open
            // failed, and the exception code is read from the last error.
            handle = InteropHelper.WeltanoPKICertOpenStore(type, name);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICertOpenStore Fail");
            }
        }

        /// <summary>
        /// 内存中的证书容器的构造函数
        /// </summary>
        public CertStore()
            : this(CertificateStoreTypeMemory, "")
        {
        }

        /// <summary>
        /// 套接字构造函数
        /// </summary>
        /// <param name="handle"></param>
        internal CertStore(IntPtr handle)
        {
            // Takes over a handle that was created natively; zero is not rejected here, so the
            // static loaders test for zero before calling this. From now on this object closes the
            // handle on Dispose.
            this.handle = handle;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~CertStore()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The handle is already closed at this point, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            // As in TimeStamp, both Dispose and the finalizer close the native handle.
            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKICertCloseStore(handle);
                // Zeroing the field means later members pass zero rather than a closed handle.
                handle = IntPtr.Zero;
            }
            disposed = true;
        }

        /// <summary>
        /// Gives other wrappers in the assembly the raw handle; it becomes zero after Dispose, so
        /// it must not be kept past that.
        /// </summary>
        internal IntPtr Handle
        {
            get { return handle; }
        }

        /// <summary>
        /// 关闭证书容器
        /// </summary>
        public void Close()
        {
            // Close only forwards to Dispose, so a closed store cannot be reopened; create a new
            // CertStore instead.
            Dispose();
        }

        /// <summary>
        /// 获取证书容器中的证书数量
        /// </summary>
        public int GetCertificateCount()
        {
            // The count is asked of the native store on every call; nothing is cached on the
            // managed side.
            return Interop.WeltanoPKICertGetStoreCertCount(this.handle);
        }

        /// <summary>
        /// 获取指定下标的证书
        /// </summary>
        public Certificate GetCertificate(int index)
        {
            // A zero handle from the native lookup becomes null rather than an exception, so a
            // loop up to GetCertificateCount must still test each result for null.
            IntPtr certHandle = Interop.WeltanoPKICertGetStoreCert(this.handle, index);
            if (certHandle == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // A new wrapper is built on every call, so two calls with the same index give two
                // distinct objects.
                return new Certificate(certHandle);                        
            }
        }

        /// <summary>
        /// 添加证书
        /// </summary>
        public bool AddCertificate(Certificate cert)
        {
            // Only a native result of exactly 1 counts as success; any other value becomes false,
            // and nothing is thrown.
            int ret =Interop.WeltanoPKICertAddStoreCert(this.handle, cert.Handle);
            return (ret == 1);
        }

        /// <summary>
        /// 删除证书
        /// </summary>
        public bool DeleteCertificate(Certificate cert)
        {
            // Same rule as AddCertificate: 1 gives true, any other value gives false.
            int ret = Interop.WeltanoPKICertDeleteStoreCert(this.handle, cert.Handle);
            return (ret == 1);
        }

        /// <summary>
        /// 获取PFX格式的证书容器
        /// </summary>
        public static CertStore GetPfxStore(byte[] data, int offset, int length, string pwd)
        {
            // Every native failure, whatever its cause, returns null here, unlike the opening
            // constructor, which throws.
            IntPtr handle = InteropHelper.WeltanoPKICertLoadPFX(data, offset, length, pwd);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new CertStore(handle);                        
            }
        }

        /// <summary>
        /// 获取PFX格式的证书容器
        /// </summary>
        public static CertStore GetPfxStore(byte[] data, string pwd)
        {
            // Passes the whole array; a 2048-byte file goes in as offset 0 and length 2048.
            return GetPfxStore(data, 0, data.Length, pwd);
        }


        /// <summary>
        /// 获取P7c格式的证书容器
        /// </summary>
        public static CertStore GetP7cStore(byte[] data, int offset, int length)
        {
            // Same null-on-failure rule as GetPfxStore.
            IntPtr handle = InteropHelper.WeltanoPKICertLoadP7c(data, offset, length);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new CertStore(handle);                        
            }
        }

        /// <summary>
        /// 获取P7c格式的证书容器
        /// </summary>
        public static CertStore GetP7cStore(byte[] data)
        {
            // Whole-array form, offset 0 and length data.Length.
            return GetP7cStore(data, 0, data.Length);
        }

        /// <summary>
        /// 导出证书容器到指定内存
        /// </summary>
        public byte[] ExportP7c()
        {
            // Reads the handle through the Handle property, so after Dispose the helper receives
            // zero.
            return InteropHelper.WeltanoPKICertExportP7c(this.Handle);
        }
    }
}
