/*
 * Plays the SDK's part for one PrintingHandler: it raises four overridden events and one event
 * without an override on the handler's native object, then disposes the handler. The 16-byte block
 * whose address is sent as the device is freed only after the using block ends, so no event ever
 * carries a freed address.
 */
using System;
using System.Runtime.InteropServices;
using WelreLix;
using Native = WelreLix.cyvotiadot_pc_sdkPINVOKE;

// A handler receives the events of the native SDK. Here the program plays the SDK's part: it raises
// the events on the handler's native callback object through the library's P/Invoke calls.
IntPtr device = Marshal.AllocHGlobal(16);
// No managed wrapper goes with this address; the block stays valid until FreeHGlobal.
HandleRef deviceRef = new HandleRef(null, device);
using (PrintingHandler handler = new PrintingHandler())
{
	// Read inside the using block, while the handler is not yet disposed.
	HandleRef self = XsDotCallback.getCPtr(handler);
	// newState 1 and oldState 0 print as "state 0 -> 1".
	Native.XsDotCallback_onDeviceStateChanged(self, deviceRef, 1, 0);
	Native.XsDotCallback_onBatteryUpdated(self, deviceRef, 87, 1);
	Native.XsDotCallback_onButtonClicked(self, deviceRef, 123456u);
	// The __SWIG_1 form is the one that reaches onRecordedDataDone(XsDotUsbDevice), so the USB
	// line prints.
	Native.XsDotCallback_onRecordedDataDone__SWIG_1(self, deviceRef);
	Console.WriteLine("onRecordingStopped, which the handler does not override: nothing prints");
	Native.XsDotCallback_onRecordingStopped(self, deviceRef);
}
Marshal.FreeHGlobal(device);
Console.WriteLine("handler disposed");

class PrintingHandler : XsDotCallback
{
	/// <summary>
	/// Formats the address as lowercase hex; an address of 0x1a2b prints as "device 0x1a2b".
	/// </summary>
	private static string Name(HandleRef pointer) => $"device 0x{pointer.Handle:x}";

	protected override void onDeviceStateChanged(XsDotDevice dev, XsDeviceState newState, XsDeviceState oldState)
	{
		Console.WriteLine($"{Name(XsDotDevice.getCPtr(dev))}: state {(int)oldState} -> {(int)newState}");
	}

	protected override void onBatteryUpdated(XsDotDevice device, int batteryLevel, int chargingStatus)
	{
		Console.WriteLine($"{Name(XsDotDevice.getCPtr(device))}: battery {batteryLevel}%, charging status {chargingStatus}");
	}

	protected override void onButtonClicked(XsDotDevice dev, uint timestamp)
	{
		Console.WriteLine($"{Name(XsDotDevice.getCPtr(dev))}: button clicked at {timestamp}");
	}

	protected override void onRecordedDataDone(XsDotUsbDevice device)
	{
		Console.WriteLine($"USB {Name(XsDotUsbDevice.getCPtr(device))}: recorded data done");
	}
}
