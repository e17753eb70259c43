namespace MideVan.mivadex
{
    #region 枚举
	/// <summary>
	/// Device status
	/// </summary>
	public enum USB_CONNECTION_STATUS
	{
		/// <summary>
		/// The values follow declaration order from 0 (NoDeviceConnected) to 8 (DeviceInLegacyHub).
		/// Reordering or inserting members changes what each number means.
		/// </summary>
		NoDeviceConnected,
		DeviceConnected,
		DeviceFailedEnumeration,
		DeviceGeneralFailure,
		DeviceCausedOvercurrent,
		DeviceNotEnoughPower,
		DeviceNotEnoughBandwidth,
		DeviceHubNestedTooDeeply,
		DeviceInLegacyHub
	}

	/// <summary>
	/// USB_HUB_NODE->An enumerated type that indicates whether the device 
	/// is a USB hub, or a composite device
	/// </summary>
	public enum USB_HUB_NODE : uint
	{
		/// <summary>
		/// UsbHub->The device object represents a USB hub,
		/// and the values of HubInformation and PortConnectorProperties are valid
		/// </summary>
		UsbHub = 0,

		/// <summary>
		/// UsbMIParent->The device is a composite USB device
		/// the values of MiParentInformation are valid
		/// </summary>
		UsbMIParent
	}

	/// <summary>
	/// USB_DEVICE_SPEED enumeration indicates
	/// whether a device is a low-speed, full-speed, or high-speed USB device
	/// </summary>
	public enum USB_DEVICE_SPEED : byte
	{
		/// <summary>
		/// Low-speed USB device 
		/// </summary>
		UsbLowSpeed,

		/// <summary>
		/// Full-speed USB device 
		/// </summary>
		UsbFullSpeed,

		/// <summary>
		/// High-speed USB device 
		/// </summary>
		UsbHighSpeed,

		/// <summary>
		/// USB3.0 super speed
		/// </summary>
		UsbSuperSpeed
	}
    #endregion
}
