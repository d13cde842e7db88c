/*
 * Plays the SDK's part by raising events through the native entry points on a Recorder. Each
 * override appends one line to Calls, so the content and order of Calls show which overrides ran
 * and with which arguments. A block from AllocHGlobal gives a nonzero address to send as device or
 * string; it is freed in finally after the last event. Other tests check events without an
 * override, explicit calls, a base call, and a double Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelreLix;
using Native = WelreLix.cyvotiadot_pc_sdkPINVOKE;

// The tests play the native SDK's part: they raise events on the callback object through the exports
// of the stand-in library.
public class XsDotCallbackTests
{
	/// <summary>
	/// A zero handle with no wrapper; the override for state changes then receives null.
	/// </summary>
	private static readonly HandleRef NullRef = new HandleRef(null, IntPtr.Zero);

	private class Recorder : XsDotCallback
	{
		public readonly List<string> Calls = new List<string>();

		private static string Name(IntPtr pointer) => pointer == IntPtr.Zero ? "zero" : pointer.ToString();

		protected override void onBatteryUpdated(XsDotDevice device, int batteryLevel, int chargingStatus)
		{
			Calls.Add($"battery {Name(XsDotDevice.getCPtr(device).Handle)} {batteryLevel} {chargingStatus}");
		}

		protected override void onDeviceStateChanged(XsDotDevice dev, XsDeviceState newState, XsDeviceState oldState)
		{
			Calls.Add($"state {(dev == null ? "null" : "device")} {(int)newState} {(int)oldState}");
		}

		protected override void onError(XsResultValue result, XsString error)
		{
			Calls.Add($"error {(int)result} {Name(XsString.getCPtr(error).Handle)}");
		}

		protected override void onButtonClicked(XsDotDevice dev, uint timestamp)
		{
			Calls.Add($"button {timestamp}");
			// The base call must return, so the event is recorded once.
			base.onButtonClicked(dev, timestamp);
		}

		protected override void onRecordedDataDone(XsDotUsbDevice device)
		{
			Calls.Add($"usb done {Name(XsDotUsbDevice.getCPtr(device).Handle)}");
		}
	}

	[Fact]
	public void EventsReachTheOverridesWithTheirArguments()
	{
		using Recorder handler = new Recorder();
		HandleRef self = XsDotCallback.getCPtr(handler);
		IntPtr device = Marshal.AllocHGlobal(16);
		try
		{
			HandleRef deviceRef = new HandleRef(null, device);
			Native.XsDotCallback_onBatteryUpdated(self, deviceRef, 80, 1);
			Native.XsDotCallback_onDeviceStateChanged(self, NullRef, 2, 1);
			// The same address serves as the error string; the override only records it.
			Native.XsDotCallback_onError(self, 7, deviceRef);
			Native.XsDotCallback_onButtonClicked(self, deviceRef, uint.MaxValue);
			// Only the XsDotUsbDevice overload of onRecordedDataDone is overridden
			Native.XsDotCallback_onRecordedDataDone__SWIG_1(self, deviceRef);
			Native.XsDotCallback_onRecordedDataDone__SWIG_0(self, deviceRef);
			// One "usb done" entry only: the __SWIG_0 call added nothing.
			Assert.Equal(new[] { $"battery {device} 80 1", "state null 2 1", $"error 7 {device}", $"button {uint.MaxValue}", $"usb done {device}" }, handler.Calls);
		}
		finally
		{
			Marshal.FreeHGlobal(device);
		}
	}

	[Fact]
	public void EventsWithoutOverrideRunOnlyTheNativeDefault()
	{
		using Recorder handler = new Recorder();
		HandleRef self = XsDotCallback.getCPtr(handler);
		Native.XsDotCallback_onLiveDataAvailable(self, NullRef, NullRef);
		Native.XsDotCallback_onProgressUpdated__SWIG_1(self, NullRef, 1, 2, NullRef);
		// The explicit entry point skips the override and runs the native default
		Native.XsDotCallback_onBatteryUpdatedSwigExplicitXsDotCallback(self, NullRef, 50, 0);
		Assert.Empty(handler.Calls);

		// The override calls base, which reaches the native default once and comes back
		Native.XsDotCallback_onButtonClicked(self, NullRef, 42u);
		Assert.Equal(new[] { "button 42" }, handler.Calls);

		using XsDotCallback plain = new XsDotCallback();
		// A callback with no subclass must run the native default without throwing.
		Native.XsDotCallback_onButtonClicked(XsDotCallback.getCPtr(plain), NullRef, 1u);
	}

	[Fact]
	public void DisposingTwiceIsHarmless()
	{
		Recorder handler = new Recorder();
		handler.Dispose();
		// After Dispose, getCPtr gives the zero handle; the second Dispose must not throw.
		Assert.Equal(IntPtr.Zero, XsDotCallback.getCPtr(handler).Handle);
		handler.Dispose();
	}
}
