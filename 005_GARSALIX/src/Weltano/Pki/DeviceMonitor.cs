/*
 * Bridges native device plug and unplug notifications to managed handlers through two separate
 * channels. RegisterEvent hands native code a pointer to PullOutCallback, which converts the
 * serial number and raises Insert or Remove with the device type, and UnregisterEvent withdraws
 * that pointer. Monitor starts a second channel whose callback, MonitorDeviceCallback, wraps the
 * device handle in a Device and passes it to the handler stored by SetMonitorInsertDeviceEvent or
 * SetMonitorRemoveDeviceEvent. All state is static, so handlers are shared across the process.
 * Each native call reports success with the value 1, and any other value is thrown as a
 * PkiException carrying that code.
 */
using System;
using System.Runtime.InteropServices;
namespace Weltano.Pki
{
    /// <summary>
    /// <para>ZH-CN:设备插拔事件监控</para>
    /// </summary>
    [ComVisible(false)]
    public class DeviceMonitor
    {
        /// <summary>
        /// <para>ZH-CN:设备插拔事件发生时，将调用的函数的指针类型。</para>
        /// </summary>
        /// <param name="type">ZH-CN:设备类型</param>
        /// <param name="sn">ZH-CN:设备SN</param>
        public delegate void InsertEvent(int type, string sn);
        /// <summary>
        /// These static fields keep the delegates reachable for the life of the class. The function
        /// pointers that Monitor, RegisterEvent and UnregisterEvent take from them depend on that
        /// while native code may still call them.
        /// </summary>
        private static Interop.WeltanoDevicePullOutCallback pulloutCallback = PullOutCallback;
        private static Interop.WeltanoMonitorDeviceCallback monitorCallback = MonitorDeviceCallback;
        /// <summary>
        /// Backing delegate shared by the private remove event and the public Remove event.
        /// PullOutCallback invokes it when a device is removed.
        /// </summary>
        private static InsertEvent _removeEvent;
        /// <summary>
        /// Private event over the same field as Remove. Its Synchronized accessors serialise
        /// subscribe and unsubscribe calls on the type.
        /// </summary>
        private static event InsertEvent remove
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                _removeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                _removeEvent -= value;
            }
        }
        /// <summary>
        /// Backing delegate for both insert and Insert. PullOutCallback invokes it when the native
        /// flag reports an insertion.
        /// </summary>
        private static InsertEvent _insertEvent;
        private static event InsertEvent insert
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                _insertEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                _insertEvent -= value;
            }
        }
        /// <summary>
        /// <para>ZH-CN:监控插拔设备所触发的事件类型，返回设备句柄</para>
        /// </summary>
        /// <param name="device">ZH-CN:设备</param>
        public delegate void MonitorInsertDeviceEvent(Device device);

        /// <summary>
        /// Each setter replaces any earlier handler. MonitorDeviceCallback reads these fields at
        /// the moment of each notification.
        /// </summary>
        private static MonitorInsertDeviceEvent insertDevice = null;

        private static MonitorInsertDeviceEvent removeDevice = null;


        /// <summary>
        /// Called from native code with isPullOut zero for an insertion and any other value for a
        /// removal. The handle is duplicated and wrapped. The using block disposes the Device as
        /// soon as the handler returns, so a handler must not keep the Device for later use.
        /// </summary>
        private static void MonitorDeviceCallback(IntPtr context, int isPullOut, IntPtr hDevice)
        {
            using (Device device = new Device(Interop.WeltanoPKICryptoDupDevice(hDevice)))
            {
                if (isPullOut == 0)
                {
                    if (insertDevice != null)
                        insertDevice(device);
                }
                else
                {
                    if (removeDevice != null)
                        removeDevice(device);
                }
            }

        }

        /// <summary>
        /// <para>ZH-CN:启动监控。启动之后，设备发生插拔操作，将触发事件。</para>
        /// </summary>
        public static void Monitor()
        {
            int result;


            // The choice is made only here. If no handler is set, a zero callback is passed, and
            // handlers set afterwards are not invoked through that registration until Monitor is
            // called again with one set.
            if (insertDevice == null && removeDevice == null)
            {
                result = Interop.WeltanoPKICryptoMonitorDevice(IntPtr.Zero, IntPtr.Zero);
            }
            else
            {
                IntPtr _monitorCallback = Marshal.GetFunctionPointerForDelegate(monitorCallback);
                result = Interop.WeltanoPKICryptoMonitorDevice(_monitorCallback, IntPtr.Zero);
            }

            if (result != 1)
            {
                throw new PkiException(result, "WeltanoPKICryptoMonitorDevice Fail");
            }
        }

        /// <summary>
        /// <para>ZH-CN:设置监控插入设备消息回调函数指针</para>
        /// </summary>
        /// <param name="insertEvent">ZH-CN:监控插入消息回调函数</param>
        public static void SetMonitorInsertDeviceEvent(MonitorInsertDeviceEvent insertEvent)
        {
            insertDevice = insertEvent;
        }

        /// <summary>
        /// <para>ZH-CN:设置监控拔出设备消息回调函数指针</para>
        /// </summary>
        /// <param name="removeEvent">ZH-CN:监控拔出消息回调函数</param>
        public static void SetMonitorRemoveDeviceEvent(MonitorInsertDeviceEvent removeEvent)
        {
            removeDevice = removeEvent;
        }

        /// <summary>
        /// <para>ZH-CN:注册设备插拔事件监控，仅设备监控是拔出还是插入时，使用该函数。设备监控下所支持的设备类型有：</para>
        /// <list type="bullet">
        /// <item>
        /// <term>
        /// <para>ZH-CN:CSP设备(usb ukey)</para>
        /// </term>
        /// </item>
        /// <item>
        /// <term>
        /// <para>ZH-CN:IC智能卡(SIM卡，Ukey资源卡等)</para>
        /// </term>
        /// </item>
        /// </list>
        /// </summary>
        public static void RegisterEvent()
        {
            // Registers PullOutCallback for both insertions and removals. Insert and Remove
            // handlers are reached only after this call has succeeded.
            IntPtr _pulloutCallback = Marshal.GetFunctionPointerForDelegate(pulloutCallback);
            int result = Interop.WeltanoPKICryptoRegisterPullOutCallback(_pulloutCallback, IntPtr.Zero);
            if (result != 1)
            {
                throw new PkiException(result, "WeltanoPKICryptoRegisterPullOutCallback Fail");
            }
        }

        /// <summary>
        /// <para>ZH-CN:取消设备插拔事件监控</para>
        /// </summary>
        public static void UnregisterEvent()
        {
            // Uses the same static delegate and the same zero context that RegisterEvent passed.
            IntPtr _pulloutCallback = Marshal.GetFunctionPointerForDelegate(pulloutCallback);
            int result = Interop.WeltanoPKICryptoUnregisterPullOutCallback(_pulloutCallback, IntPtr.Zero);
            if (result != 1)
            {
                throw new PkiException(result, "WeltanoPKICryptoUnregisterPullOutCallback Fail");
            }
        }

        /// <summary>
        /// <para>ZH-CN:监听设备拔出事件。当发生设备拔出事件时，如果已经设置了设备拔出事件关联的处理函数fs，那么则会调用相应的函数fs处理事件。</para>
        /// <para>其函数原型为：</para>
        /// <para>public delegate void InsertEvent(int type, string sn);</para>
        /// <para>type参数是设备类型，sn参数是设备的序列号。设备类型有如下取值：</para>
        /// <list type="bullet">
        /// <item>
        /// <term>1: CSP设备(SD卡，移动硬盘，USB-KEY等)</term>
        /// </item>
        /// <item>
        /// <term>2: IC智能卡(SIM卡，Ukey资源卡等)</term>
        /// </item>
        /// </list>
        /// </summary>
        public static event InsertEvent Remove
        {
            // Writes the same _removeEvent field as the private remove event, so handlers added
            // through either one are raised together.
            add
            {
                _removeEvent += value;
            }
            remove
            {
                _removeEvent -= value;
            }
        }
        /// <summary>
        /// <para>ZH-CN:监听设备插入事件。当发生设备插入事件时，如果已经设置了设备插入事件关联的处理函数insertdeviceevent，那么则会调用相应的函数insertdeviceevent处理事件。</para>
        /// <para>其函数原型为：</para>
        /// <para>public delegate void InsertEvent(int type, string sn);</para>
        /// <para>type参数是设备类型，sn参数是设备的序列号。设备类型有如下取值：</para>
        /// <list type="bullet">
        /// <item>
        /// <term>1: CSP设备(SD卡，移动硬盘，USB-KEY等)</term>
        /// </item>
        /// <item>
        /// <term>2: IC智能卡(SIM卡，Ukey资源卡等)</term>
        /// </item>
        /// </list>
        /// </summary>
        public static event InsertEvent Insert
        {
            add
            {
                _insertEvent += value;
            }
            remove
            {
                _insertEvent -= value;
            }
        }

        /// <summary>
        /// Returns before converting the serial number when neither event has a handler. Otherwise
        /// the native string is converted once and passed, with the device type unchanged, to the
        /// Remove handlers when isPullOut is nonzero or to the Insert handlers when it is zero.
        /// </summary>
        private static void PullOutCallback(IntPtr context, int isPullOut, int type, IntPtr sn)
        {
            if (!hasPullOutEvent() && !hasInsertEvent())
                return;

            string devicesn = InteropHelper.GetUtf8String(sn);
            if (isPullOut != 0)
            {
                if (_removeEvent != null)
                {
                    _removeEvent(type, devicesn);
                }
            }
            else
            {
                if (_insertEvent != null)
                {
                    _insertEvent(type, devicesn);
                }
            }
        }

        /// <summary>
        /// A non-null delegate always has at least one entry in its invocation list, so this is
        /// true exactly when _removeEvent is non-null.
        /// </summary>
        private static bool hasPullOutEvent()
        {
            if (_removeEvent == null)
                return false;
            return _removeEvent.GetInvocationList().Length > 0;
        }

        private static bool hasInsertEvent()
        {
            if (_insertEvent == null)
                return false;
            return _insertEvent.GetInvocationList().Length > 0;
        }
    }
}
