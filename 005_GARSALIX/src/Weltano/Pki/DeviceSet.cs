/*
 * Turns a native device list into an array of managed Device objects and owns those objects until
 * disposal. Each of the three constructors asks the native layer for a device-set handle (by one
 * type value, by an array of types, or by USB vendor and product ID with a scan flag) and throws
 * PkiException with the last native error when the handle is zero. It then fills the array through
 * init and frees the set handle in a finally block, so the set handle never outlives the
 * constructor. The indexer hands out clones rather than the stored instances, and Dispose()
 * disposes the stored devices.
 */
using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
	/// <summary>
	/// 硬件设备类集合
	/// <seealso cref="Weltano.Pki.Device" />
	/// </summary>
	[ComVisible(false)]
	public class DeviceSet : IDisposable
	{
        /// <summary>
        /// Filled once by init with one Device per entry in the native set; its length is what
        /// Count reports, and entries stay null until built.
        /// </summary>
        private Device[] devices;
        /// <summary>
        /// Read from the same native set as the devices but kept apart from devices.Length, so it
        /// can differ from Count; GetPhysicalDeviceCount just returns it.
        /// </summary>
        private int physicalDeviceCount;

        /// <summary>
        /// Set only on the explicit Dispose() path and checked first in Dispose(bool), so a second
        /// Dispose() call returns at once.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// 加密设备类集合项数
        /// </summary>
        public int Count
        {
            get
            {
                return this.devices.Length;
            }
        }

        /// <summary>
        /// 加密设备类集合索引
        /// </summary>
        /// <param name="index">设备索引</param>
        /// <returns>获取加密设备类</returns>
        public Device this[int index]
        {
            get
            {
                // An out-of-range index yields null instead of throwing; for example, with Count
                // 3, index 3 or -1 both return null, so callers must check the result.
                if (index < 0 || index >= this.devices.Length)
                {
                    return null;
                }

                // 返回克隆的设备对象，避免外部修改
                return (Device)this.devices[index].Clone();
            }
        }

        /// <summary>
        /// 物理设备数量
        /// </summary>
        /// <returns>物理设备数量</returns>
        public int GetPhysicalDeviceCount()
        {
            return this.physicalDeviceCount;
        }

        /// <summary>
        /// Passes false, so Dispose(bool) skips the device loop and leaves disposed unchanged on
        /// this path.
        /// </summary>
        ~DeviceSet()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// 构造一个加密设备集合
        /// </summary>
        /// <param name="type">设备类型</param>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>参数值</term><description>说明</description></listheader>
		/// <item><term>TYPE_SWXA</term><description>可以支持软件设备</description></item>
		/// <item><term>TYPE_USBKEY</term><description>可以支持USBKEY设备</description></item>
		/// <item><term>TYPE_SDKEY</term><description>可以支持SDKEY设备</description></item>
		/// <item><term>TYPE_SLOT</term><description>可以支持SLOT设备</description></item>
		/// <item><term>TYPE_USB</term><description>可以支持USB标准设备</description></item>
		/// <item><term>TYPE_CAPI</term><description>可以支持CAPI设备</description></item>
		/// <item><term>TYPE_DSKEY</term><description>可以支持DSKEY设备</description></item>
		/// <item><term>TYPE_FSKEY</term><description>可以支持FSKEY设备</description></item>
		/// <item><term>TYPE_JKEY</term><description>可以支持JDKEY设备</description></item>
		/// <item><term>TYPE_WXKEY</term><description>可以支持WXKEY设备</description></item>
		/// <item><term>TYPE_MOZY</term><description>可以支持横泽密码机</description></item>
		/// <item><term>TYPE_XLKEY</term><description>可以支持VALLEYT设备</description></item>
		/// <item><term>TYPE_TSDKEY</term><description>可以支持TSDKEY设备</description></item>
		/// <item><term>TYPE_ALL</term><description>可以支持所有以上的设备（除SKF）</description></item>
		/// <item><term>TYPE_SKF_ALL</term><description>所有支持SKF接口的设备， 参考<see cref="Pki.ModuleInit(int,int,string,string)"/></description></item>
		/// </list>
		/// </remarks>
		/// <param name="flag">
		/// 扫描标志
		/// <list type="table">
		/// <listheader><term>参数值</term><description>说明</description></listheader>
		/// <item><term>FLAG_LIST</term><description>扫描所有支持硬件设备并返回硬件设备列表</description></item>
		/// <item><term>FLAG_LISTINUSE</term><description>扫描用户正在使用的所有支持硬件设备并返回硬件设备列表</description></item>
		/// </list>
		/// </param>
        public DeviceSet(int type, int flag)
        {
            // Scans for devices matching the type value and flag; a zero handle means the scan
            // failed and nothing needs freeing.
            IntPtr hDeviceSet = Interop.WeltanoPKICryptoGetAllDevices(type, flag);
            if (hDeviceSet == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(),"WeltanoPKICryptoGetAllDevices Fail");
            }
            try
            {
                // init may throw partway through; the finally below still releases the set handle
                // in that case.
                init(hDeviceSet);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeDevices(hDeviceSet);
            }
        }

        /// <summary>
        /// 构造一个设备集合
        /// </summary>
        /// <param name="types">设备类型</param>
        /// <param name="flag">扫描标记</param>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>参数值</term><description>说明</description></listheader>
		/// <item><term>PKI_TYPE_SWXA</term><description>可以支持软件设备</description></item>
		/// <item><term>PKI_TYPE_USBKEY</term><description>可以支持USBKEY设备</description></item>
		/// <item><term>PKI_TYPE_SDKEY</term><description>可以支持SDKEY设备</description></item>
		/// <item><term>PKI_TYPE_SLOT</term><description>可以支持SLOT设备</description></item>
		/// <item><term>PKI_TYPE_USB</term><description>可以支持USB标准设备</description></item>
		/// <item><term>PKI_TYPE_CAPI</term><description>可以支持CAPI设备</description></item>
		/// <item><term>PKI_TYPE_DSKEY</term><description>可以支持DSKEY设备</description></item>
		/// <item><term>PKI_TYPE_FSKEY</term><description>可以支持FSKEY设备</description></item>
		/// <item><term>PKI_TYPE_JKEY</term><description>可以支持JDKEY设备</description></item>
		/// <item><term>PKI_TYPE_WXKEY</term><description>可以支持WXKEY设备</description></item>
		/// <item><term>PKI_TYPE_MOZY</term><description>可以支持横泽密码机</description></item>
		/// <item><term>PKI_TYPE_XLKEY</term><description>可以支持VALLEYT设备</description></item>
		/// <item><term>PKI_TYPE_TSDKEY</term><description>可以支持TSDKEY设备</description></item>
		/// <item><term>PKI_TYPE_ALL</term><description>可以支持所有以上的设备（除SKF）</description></item>
		/// <item><term>PKI_TYPE_SKF_ALL</term><description>所有支持SKF接口的设备， 参考<see cref="Pki.ModuleInit(int,int,string,string)"/></description></item>
		/// </list>
		/// </remarks>
		/// <param name="flag">
		/// 扫描标志
		/// <list type="table">
		/// <listheader><term>参数值</term><description>说明</description></listheader>
		/// <item><term>PKI_SCAN_DEVICE_FLAG_LIST</term><description>扫描所有支持硬件设备并返回硬件设备列表</description></item>
		/// <item><term>PKI_SCAN_DEVICE_FLAG_LIST_IN_USED</term><description>扫描用户正在使用的所有支持硬件设备并返回硬件设备列表</description></item>
		/// </list>
		/// </param>
        public DeviceSet(int[] types, int flag)
        {
            // Same flow as the single-type constructor, but the array of types is handed to
            // InteropHelper, which calls the native Ex entry point.
            IntPtr hDeviceSet = InteropHelper.WeltanoPKICryptoGetAllDevicesEx(types, flag);
            if (hDeviceSet == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoGetAllDevicesEx Fail");
            }
            try
            {
                init(hDeviceSet);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeDevices(hDeviceSet);
            }
        }

        /// <summary>
        /// 构造一个USB证书设备组
        /// </summary>
        /// <param name="vid">USB设备Vendor ID</param>
        /// <param name="pid">USB设备Product ID</param>
        /// <param name="flag">扫描标记</param>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>参数值</term><description>说明</description></listheader>
		/// <item><term>FLAG_LIST</term><description>扫描所有支持硬件设备并返回硬件设备列表</description></item>
		/// <item><term>FLAG_LISTINUSE</term><description>扫描用户正在使用的所有支持硬件设备并返回硬件设备列表</description></item>
		/// </list>
		/// </remarks>
        public DeviceSet(int vid, int pid, int flag)
        {
            // Limits the scan to USB devices with the given vendor and product IDs, then follows
            // the same build-and-free pattern.
            IntPtr hDeviceSet = Interop.WeltanoPKICryptoGetUSBDevices(vid, pid, flag);
            if (hDeviceSet == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoGetUSBDevices Fail");
            }
            try
            {
                init(hDeviceSet);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeDevices(hDeviceSet);
            }
        }

        /// <summary>
        /// Needs a live set handle, so it runs only inside the constructors before the set is
        /// freed; it sizes the array from the set's device count and builds one Device per index.
        /// </summary>
        private void init(IntPtr hDeviceSet)
        {
            // Stores the physical count before any device is built, so it is already set if
            // building a device later fails.
            this.physicalDeviceCount = Interop.WeltanoPKICryptoGetPhysicalDeviceCount(hDeviceSet);
            int size = Interop.WeltanoPKICryptoGetDeviceCount(hDeviceSet);
            this.devices = new Device[size];

            // 初始化为null，避免异常
            for (int i = 0; i < size; i++)
            {
                this.devices[i] = null;
            }
            
            for (int i = 0; i < size; i++)
            {
                // Fetches the per-device handle at position i, counting from 0 up to size - 1
                // within the set.
                IntPtr hDevice = Interop.WeltanoPKICryptoGetDevice(hDeviceSet, i);
                if (hDevice == IntPtr.Zero)
                {
                    throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoFreeDevices Fail");
                }
                
                try
                {
                    // The new Device is built from the native handle; the catch below frees that
                    // handle itself when construction throws.
                    this.devices[i] = new Device(hDevice);
                }
                catch (Exception)
                {
                    // 如果创建设备对象失败，释放设备句柄
                    Interop.WeltanoPKICryptoFreeDevice(hDevice);
                    
                    // 释放已经创建的设备对象
                    for (int j = 0; j < i; j++)
                    {
                        this.devices[j].Dispose();
                        this.devices[j] = null;
                    }
                    // Rethrows the original exception unchanged, and the calling constructor's
                    // finally then frees the set handle.
                    throw;
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup has already run, so the finalizer is taken off the queue and Dispose(false)
            // will not run later.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            
            if (disposing)  // 只在显式调用Dispose()时释放托管资源
            {
                if (this.devices != null)
                {
                    for (int i = 0; i < this.devices.Length; i++)
                    {
                        // Entries can be null when init left them unbuilt or a previous pass
                        // already cleared them; those are skipped.
                        if (this.devices[i] != null)
                        {
                            this.devices[i].Dispose();
                            // Nulling each slot after disposing it keeps any later pass from
                            // disposing the same Device a second time.
                            this.devices[i] = null;
                        }
                    }
                }

                disposed = true;
            }
        }
    }
}
