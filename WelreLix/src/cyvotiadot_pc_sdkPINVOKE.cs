/*
 * Declares the entry points of the native library cyvotiadot_pc_sdk that the callback wrapper
 * calls. new_XsDotCallback returns the raw pointer of a native callback object; every later call
 * takes that pointer, wrapped in a HandleRef, as self. director_connect hands over fourteen
 * delegates, as many as the fourteen event pairs below, and only a connected object can reach
 * managed overrides. delete_XsDotCallback ends the object, so no call may pass that self
 * afterwards. The events take self first, then the event's own arguments.
 */
namespace WelreLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The calls into the native library cyvotiadot_pc_sdk that XsDotCallback makes. Each handler has
/// a virtual call, which reaches a connected managed override, and a SwigExplicit call, which runs
/// the native default.
/// </summary>
internal class cyvotiadot_pc_sdkPINVOKE {
  /// <summary>
  /// The result is a bare IntPtr, not a HandleRef, so the caller wraps it and decides whether its
  /// wrapper owns and later deletes the object.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern IntPtr new_XsDotCallback();

  /// <summary>
  /// The HandleRef keeps its wrapper from being collected until the native call returns, so the
  /// wrapper cannot be finalized in the middle of the delete.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void delete_XsDotCallback(HandleRef self);

  /// <summary>
  /// Turns the pointer of the derived callback object into the pointer of its base part, the kind
  /// of pointer XsDotCallbackPlainC holds; both sides are plain IntPtr, so no wrapper is kept alive
  /// here.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern IntPtr XsDotCallback_SWIGUpcast(IntPtr self);

  /// <summary>
  /// The marshaller passes native function pointers for these delegates but does not keep the
  /// delegates alive, so the caller must hold a reference to each one for as long as native code
  /// may call back, or a callback may land on a collected delegate.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_director_connect(HandleRef self,
    XsDotCallback.SwigDelegateXsDotCallback_0 delegate0,
    XsDotCallback.SwigDelegateXsDotCallback_1 delegate1,
    XsDotCallback.SwigDelegateXsDotCallback_2 delegate2,
    XsDotCallback.SwigDelegateXsDotCallback_3 delegate3,
    XsDotCallback.SwigDelegateXsDotCallback_4 delegate4,
    XsDotCallback.SwigDelegateXsDotCallback_5 delegate5,
    XsDotCallback.SwigDelegateXsDotCallback_6 delegate6,
    XsDotCallback.SwigDelegateXsDotCallback_7 delegate7,
    XsDotCallback.SwigDelegateXsDotCallback_8 delegate8,
    XsDotCallback.SwigDelegateXsDotCallback_9 delegate9,
    XsDotCallback.SwigDelegateXsDotCallback_10 delegate10,
    XsDotCallback.SwigDelegateXsDotCallback_11 delegate11,
    XsDotCallback.SwigDelegateXsDotCallback_12 delegate12,
    XsDotCallback.SwigDelegateXsDotCallback_13 delegate13);

  /// <summary>
  /// Object arguments travel as HandleRef; a null managed wrapper goes over as the zero handle that
  /// each wrapper's getCPtr returns for null.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onAdvertisementFound(HandleRef self, HandleRef portInfo);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onAdvertisementFoundSwigExplicitXsDotCallback(HandleRef self, HandleRef portInfo);

  /// <summary>
  /// Both numbers pass through unchanged: the tests send 80 and 1 and the override receives 80 and
  /// 1.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onBatteryUpdated(HandleRef self, HandleRef device, int batteryLevel, int chargingStatus);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onBatteryUpdatedSwigExplicitXsDotCallback(HandleRef self, HandleRef device, int batteryLevel, int chargingStatus);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onLiveDataAvailable(HandleRef self, HandleRef device, HandleRef packet);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onLiveDataAvailableSwigExplicitXsDotCallback(HandleRef self, HandleRef device, HandleRef packet);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 forms of an event have identical signatures here, so the entry point
  /// chosen, not the arguments, decides which managed overload is reached.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onProgressUpdated__SWIG_0(HandleRef self, HandleRef device, int current, int total, HandleRef identifier);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onProgressUpdatedSwigExplicitXsDotCallback__SWIG_0(HandleRef self, HandleRef device, int current, int total, HandleRef identifier);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onDeviceUpdateDone(HandleRef self, HandleRef portInfo, int result);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onDeviceUpdateDoneSwigExplicitXsDotCallback(HandleRef self, HandleRef portInfo, int result);

  /// <summary>
  /// The tests send result 7 and a raw memory pointer as error, and the override sees 7 and that
  /// same address.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onError(HandleRef self, int result, HandleRef error);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onErrorSwigExplicitXsDotCallback(HandleRef self, int result, HandleRef error);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordingStopped(HandleRef self, HandleRef device);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordingStoppedSwigExplicitXsDotCallback(HandleRef self, HandleRef device);

  /// <summary>
  /// newState comes before oldState; a transition from 0 to 1 is sent as (1, 0).
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onDeviceStateChanged(HandleRef self, HandleRef dev, int newState, int oldState);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onDeviceStateChangedSwigExplicitXsDotCallback(HandleRef self, HandleRef dev, int newState, int oldState);

  /// <summary>
  /// The timestamp is unsigned, so values up to uint.MaxValue, as the tests send, arrive without
  /// turning negative.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onButtonClicked(HandleRef self, HandleRef dev, uint timestamp);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onButtonClickedSwigExplicitXsDotCallback(HandleRef self, HandleRef dev, uint timestamp);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataAvailable__SWIG_0(HandleRef self, HandleRef device, HandleRef packet);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataAvailableSwigExplicitXsDotCallback__SWIG_0(HandleRef self, HandleRef device, HandleRef packet);

  /// <summary>
  /// The tests show that this __SWIG_0 form does not reach an override of onRecordedDataDone taking
  /// XsDotUsbDevice, while the __SWIG_1 form below does.
  /// </summary>
  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataDone__SWIG_0(HandleRef self, HandleRef device);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataDoneSwigExplicitXsDotCallback__SWIG_0(HandleRef self, HandleRef device);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onProgressUpdated__SWIG_1(HandleRef self, HandleRef device, int current, int total, HandleRef identifier);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onProgressUpdatedSwigExplicitXsDotCallback__SWIG_1(HandleRef self, HandleRef device, int current, int total, HandleRef identifier);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataAvailable__SWIG_1(HandleRef self, HandleRef device, HandleRef packet);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataAvailableSwigExplicitXsDotCallback__SWIG_1(HandleRef self, HandleRef device, HandleRef packet);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataDone__SWIG_1(HandleRef self, HandleRef device);

  [DllImport("cyvotiadot_pc_sdk")]
  public static extern void XsDotCallback_onRecordedDataDoneSwigExplicitXsDotCallback__SWIG_1(HandleRef self, HandleRef device);
}

}
