using System;
using System.Management;

namespace MideVan.Common
{
    /// <summary>
    /// USB设备
    /// </summary>
    public class USB
    {
        /// <summary>判断盘符（如"D:"）是否在USB接口的磁盘上</summary>
        public static bool IsUsbDriver(string deviceId)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            foreach (ManagementObject drive in searcher.Get())
            {
                foreach (ManagementObject partition in drive.GetRelated("Win32_DiskPartition"))
                {
                    foreach (ManagementObject disk in partition.GetRelated("Win32_LogicalDisk"))
                    {
                        if (string.Equals(Convert.ToString(disk["DeviceID"]), deviceId, StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
