/*
 * Lets C# code handle native callback events by overriding protected virtual on... methods. At
 * construction, reflection finds which signatures the runtime type overrides, and one delegate for
 * each of those is registered with the native side. When an event fires, the matching private
 * SwigDirectorMethod trampoline wraps raw pointers as non-owning objects (or null for a zero
 * pointer), casts integer codes to their enums and calls the virtual method. The base bodies of
 * those virtual methods forward back into native code, picking an entry point by whether the
 * runtime type overrides that signature. The native object is released once, under a lock, in
 * Dispose.
 */
namespace WelreLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Two handles refer to one native object: the base class receives the upcast pointer and this
/// class keeps the original in swigCPtr, while the inherited swigCMemOwn flag decides whether
/// Dispose deletes it.
/// </summary>
public class XsDotCallback : XsDotCallbackPlainC {
  /// <summary>
  /// Pointer to the native object as this type, handed out by getCPtr and replaced by a zero handle
  /// once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Makes the body of Dispose run only once, however many times Dispose is called.
  /// </summary>
  private bool disposed;
  
  /// <summary>
  /// cMemoryOwn set to true makes this wrapper responsible for deleting the native object; the
  /// public constructor passes true.
  /// </summary>
  internal XsDotCallback(IntPtr cPtr, bool cMemoryOwn) : base(cyvotiadot_pc_sdkPINVOKE.XsDotCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XsDotCallback obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so the ownership check and the
    // delete cannot interleave.
    lock(this) {
      if(!disposed) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so any later pass through this code
            // sees false and skips a second delete.
            swigCMemOwn = false;
            cyvotiadot_pc_sdkPINVOKE.delete_XsDotCallback(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory, so getCPtr
          // afterwards yields a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, and before disposed is set.
        base.Dispose(disposing);
        disposed = true;
      }
    }
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which SwigDirectorConnect needs when it passes
  /// the handle to the native connect call.
  /// </summary>
  public XsDotCallback() : this(cyvotiadot_pc_sdkPINVOKE.new_XsDotCallback(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A delegate is created only for signatures the runtime type overrides, and the others stay
  /// null. For example, a subclass that overrides only onError gets swigDelegate5 set, and thirteen
  /// null delegates are passed along with it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAdvertisementFound", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateXsDotCallback_0(SwigDirectorMethodonAdvertisementFound);
    }
    if (SwigDerivedClassHasMethod("onBatteryUpdated", swigMethodTypes1)) {
      swigDelegate1 = new SwigDelegateXsDotCallback_1(SwigDirectorMethodonBatteryUpdated);
    }
    if (SwigDerivedClassHasMethod("onLiveDataAvailable", swigMethodTypes2)) {
      swigDelegate2 = new SwigDelegateXsDotCallback_2(SwigDirectorMethodonLiveDataAvailable);
    }
    // onProgressUpdated, onRecordedDataAvailable and onRecordedDataDone each appear twice. The
    // type arrays 3/11, 9/12 and 10/13 pick the XsDotDevice or the XsDotUsbDevice overload, and
    // each overload has its own delegate and trampoline.
    if (SwigDerivedClassHasMethod("onProgressUpdated", swigMethodTypes3)) {
      swigDelegate3 = new SwigDelegateXsDotCallback_3(SwigDirectorMethodonProgressUpdated__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("onDeviceUpdateDone", swigMethodTypes4)) {
      swigDelegate4 = new SwigDelegateXsDotCallback_4(SwigDirectorMethodonDeviceUpdateDone);
    }
    if (SwigDerivedClassHasMethod("onError", swigMethodTypes5)) {
      swigDelegate5 = new SwigDelegateXsDotCallback_5(SwigDirectorMethodonError);
    }
    if (SwigDerivedClassHasMethod("onRecordingStopped", swigMethodTypes6)) {
      swigDelegate6 = new SwigDelegateXsDotCallback_6(SwigDirectorMethodonRecordingStopped);
    }
    if (SwigDerivedClassHasMethod("onDeviceStateChanged", swigMethodTypes7)) {
      swigDelegate7 = new SwigDelegateXsDotCallback_7(SwigDirectorMethodonDeviceStateChanged);
    }
    if (SwigDerivedClassHasMethod("onButtonClicked", swigMethodTypes8)) {
      swigDelegate8 = new SwigDelegateXsDotCallback_8(SwigDirectorMethodonButtonClicked);
    }
    if (SwigDerivedClassHasMethod("onRecordedDataAvailable", swigMethodTypes9)) {
      swigDelegate9 = new SwigDelegateXsDotCallback_9(SwigDirectorMethodonRecordedDataAvailable__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("onRecordedDataDone", swigMethodTypes10)) {
      swigDelegate10 = new SwigDelegateXsDotCallback_10(SwigDirectorMethodonRecordedDataDone__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("onProgressUpdated", swigMethodTypes11)) {
      swigDelegate11 = new SwigDelegateXsDotCallback_11(SwigDirectorMethodonProgressUpdated__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("onRecordedDataAvailable", swigMethodTypes12)) {
      swigDelegate12 = new SwigDelegateXsDotCallback_12(SwigDirectorMethodonRecordedDataAvailable__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("onRecordedDataDone", swigMethodTypes13)) {
      swigDelegate13 = new SwigDelegateXsDotCallback_13(SwigDirectorMethodonRecordedDataDone__SWIG_1);
    }
    // The delegates are passed by position, in the order of the native function's parameters, so
    // reordering the arguments would route events to the wrong handler.
    cyvotiadot_pc_sdkPINVOKE.XsDotCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type by exact name and parameter types, including non-public instance
    // members, so protected overrides are found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // XsDotCallback declares every signature passed in, so the lookup finds at least that
    // declaration. The result is true only when the declaring type is a strict subclass, that is,
    // when a derived class overrides the method.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(XsDotCallback));
  }

  /// <summary>
  /// Native-facing signatures: objects arrive as IntPtr and enums as int, matching the trampolines
  /// below.
  /// </summary>
  public delegate void SwigDelegateXsDotCallback_0(IntPtr portInfo);
  public delegate void SwigDelegateXsDotCallback_1(IntPtr device, int batteryLevel, int chargingStatus);
  public delegate void SwigDelegateXsDotCallback_2(IntPtr device, IntPtr packet);
  public delegate void SwigDelegateXsDotCallback_3(IntPtr device, int current, int total, IntPtr identifier);
  public delegate void SwigDelegateXsDotCallback_4(IntPtr portInfo, int result);
  public delegate void SwigDelegateXsDotCallback_5(int result, IntPtr error);
  public delegate void SwigDelegateXsDotCallback_6(IntPtr device);
  public delegate void SwigDelegateXsDotCallback_7(IntPtr dev, int newState, int oldState);
  public delegate void SwigDelegateXsDotCallback_8(IntPtr dev, uint timestamp);
  public delegate void SwigDelegateXsDotCallback_9(IntPtr device, IntPtr packet);
  public delegate void SwigDelegateXsDotCallback_10(IntPtr device);
  public delegate void SwigDelegateXsDotCallback_11(IntPtr device, int current, int total, IntPtr identifier);
  public delegate void SwigDelegateXsDotCallback_12(IntPtr device, IntPtr packet);
  public delegate void SwigDelegateXsDotCallback_13(IntPtr device);

  /// <summary>
  /// Kept in fields so the delegates stay reachable as long as this object does; a delegate whose
  /// function pointer is held only by native code can otherwise be garbage collected.
  /// </summary>
  private SwigDelegateXsDotCallback_0 swigDelegate0;
  private SwigDelegateXsDotCallback_1 swigDelegate1;
  private SwigDelegateXsDotCallback_2 swigDelegate2;
  private SwigDelegateXsDotCallback_3 swigDelegate3;
  private SwigDelegateXsDotCallback_4 swigDelegate4;
  private SwigDelegateXsDotCallback_5 swigDelegate5;
  private SwigDelegateXsDotCallback_6 swigDelegate6;
  private SwigDelegateXsDotCallback_7 swigDelegate7;
  private SwigDelegateXsDotCallback_8 swigDelegate8;
  private SwigDelegateXsDotCallback_9 swigDelegate9;
  private SwigDelegateXsDotCallback_10 swigDelegate10;
  private SwigDelegateXsDotCallback_11 swigDelegate11;
  private SwigDelegateXsDotCallback_12 swigDelegate12;
  private SwigDelegateXsDotCallback_13 swigDelegate13;

  /// <summary>
  /// Parameter-type arrays used both at connection time and in each base virtual method to test for
  /// an override; index N pairs with swigDelegateN and SwigDelegateXsDotCallback_N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(XsPortInfo) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(XsDotDevice), typeof(int), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(XsDotDevice), typeof(XsDataPacket) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(XsDotDevice), typeof(int), typeof(int), typeof(XsString) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(XsPortInfo), typeof(XsDotFirmwareUpdateResult) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(XsResultValue), typeof(XsString) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(XsDotDevice) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(XsDotDevice), typeof(XsDeviceState), typeof(XsDeviceState) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(XsDotDevice), typeof(uint) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(XsDotDevice), typeof(XsDataPacket) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(XsDotDevice) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(XsDotUsbDevice), typeof(int), typeof(int), typeof(XsString) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(XsDotUsbDevice), typeof(XsDataPacket) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(XsDotUsbDevice) };

  /// <summary>
  /// Each trampoline wraps pointers with ownership set to false and maps a zero pointer to null, so
  /// overrides must accept null arguments.
  /// </summary>
  private void SwigDirectorMethodonAdvertisementFound(IntPtr portInfo) {
    onAdvertisementFound((portInfo == IntPtr.Zero) ? null : new XsPortInfo(portInfo, false));
  }

  private void SwigDirectorMethodonBatteryUpdated(IntPtr device, int batteryLevel, int chargingStatus) {
    onBatteryUpdated((device == IntPtr.Zero) ? null : new XsDotDevice(device, false), batteryLevel, chargingStatus);
  }

  private void SwigDirectorMethodonLiveDataAvailable(IntPtr device, IntPtr packet) {
    onLiveDataAvailable((device == IntPtr.Zero) ? null : new XsDotDevice(device, false), (packet == IntPtr.Zero) ? null : new XsDataPacket(packet, false));
  }

  private void SwigDirectorMethodonProgressUpdated__SWIG_0(IntPtr device, int current, int total, IntPtr identifier) {
    onProgressUpdated((device == IntPtr.Zero) ? null : new XsDotDevice(device, false), current, total, (identifier == IntPtr.Zero) ? null : new XsString(identifier, false));
  }

  private void SwigDirectorMethodonDeviceUpdateDone(IntPtr portInfo, int result) {
    // The int is cast straight to XsDotFirmwareUpdateResult without a range check, so a code
    // outside the declared members arrives as an undeclared enum value.
    onDeviceUpdateDone((portInfo == IntPtr.Zero) ? null : new XsPortInfo(portInfo, false), (XsDotFirmwareUpdateResult)result);
  }

  private void SwigDirectorMethodonError(int result, IntPtr error) {
    // The result code is cast to XsResultValue, and a zero error pointer reaches onError as a null
    // XsString.
    onError((XsResultValue)result, (error == IntPtr.Zero) ? null : new XsString(error, false));
  }

  private void SwigDirectorMethodonRecordingStopped(IntPtr device) {
    onRecordingStopped((device == IntPtr.Zero) ? null : new XsDotDevice(device, false));
  }

  private void SwigDirectorMethodonDeviceStateChanged(IntPtr dev, int newState, int oldState) {
    // Both states are plain int casts with the new state first; native values 2 and 1 arrive as
    // (XsDeviceState)2 and (XsDeviceState)1.
    onDeviceStateChanged((dev == IntPtr.Zero) ? null : new XsDotDevice(dev, false), (XsDeviceState)newState, (XsDeviceState)oldState);
  }

  private void SwigDirectorMethodonButtonClicked(IntPtr dev, uint timestamp) {
    // The timestamp passes through unchanged as uint.
    onButtonClicked((dev == IntPtr.Zero) ? null : new XsDotDevice(dev, false), timestamp);
  }

  private void SwigDirectorMethodonRecordedDataAvailable__SWIG_0(IntPtr device, IntPtr packet) {
    onRecordedDataAvailable((device == IntPtr.Zero) ? null : new XsDotDevice(device, false), (packet == IntPtr.Zero) ? null : new XsDataPacket(packet, false));
  }

  private void SwigDirectorMethodonRecordedDataDone__SWIG_0(IntPtr device) {
    onRecordedDataDone((device == IntPtr.Zero) ? null : new XsDotDevice(device, false));
  }

  private void SwigDirectorMethodonProgressUpdated__SWIG_1(IntPtr device, int current, int total, IntPtr identifier) {
    // Matches the XsDotDevice trampoline above but wraps the device as XsDotUsbDevice, so the USB
    // overload of onProgressUpdated is called.
    onProgressUpdated((device == IntPtr.Zero) ? null : new XsDotUsbDevice(device, false), current, total, (identifier == IntPtr.Zero) ? null : new XsString(identifier, false));
  }

  private void SwigDirectorMethodonRecordedDataAvailable__SWIG_1(IntPtr device, IntPtr packet) {
    onRecordedDataAvailable((device == IntPtr.Zero) ? null : new XsDotUsbDevice(device, false), (packet == IntPtr.Zero) ? null : new XsDataPacket(packet, false));
  }

  private void SwigDirectorMethodonRecordedDataDone__SWIG_1(IntPtr device) {
    onRecordedDataDone((device == IntPtr.Zero) ? null : new XsDotUsbDevice(device, false));
  }

  /// <summary>
  /// If the runtime type overrides this signature, a call that reaches this body came through base,
  /// so the SwigExplicit entry is used to run the native base behavior rather than dispatching back
  /// into the override. Otherwise the ordinary native entry is called.
  /// </summary>
  protected virtual void onAdvertisementFound(XsPortInfo portInfo) {
    // This reflection lookup runs on every call, not only at connection time.
    if (SwigDerivedClassHasMethod("onAdvertisementFound", swigMethodTypes0))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onAdvertisementFoundSwigExplicitXsDotCallback(swigCPtr, XsPortInfo.getCPtr(portInfo));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onAdvertisementFound(swigCPtr, XsPortInfo.getCPtr(portInfo));
  }

  /// <summary>
  /// Uses the same dispatch choice as onAdvertisementFound; batteryLevel and chargingStatus pass
  /// through as ints.
  /// </summary>
  protected virtual void onBatteryUpdated(XsDotDevice device, int batteryLevel, int chargingStatus) {
    if (SwigDerivedClassHasMethod("onBatteryUpdated", swigMethodTypes1))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onBatteryUpdatedSwigExplicitXsDotCallback(swigCPtr, XsDotDevice.getCPtr(device), batteryLevel, chargingStatus);
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onBatteryUpdated(swigCPtr, XsDotDevice.getCPtr(device), batteryLevel, chargingStatus);
  }

  protected virtual void onLiveDataAvailable(XsDotDevice device, XsDataPacket packet) {
    if (SwigDerivedClassHasMethod("onLiveDataAvailable", swigMethodTypes2))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onLiveDataAvailableSwigExplicitXsDotCallback(swigCPtr, XsDotDevice.getCPtr(device), XsDataPacket.getCPtr(packet));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onLiveDataAvailable(swigCPtr, XsDotDevice.getCPtr(device), XsDataPacket.getCPtr(packet));
  }

  /// <summary>
  /// Tested against swigMethodTypes3 only, so overriding just the XsDotUsbDevice overload leaves
  /// this one on the ordinary entry.
  /// </summary>
  protected virtual void onProgressUpdated(XsDotDevice device, int current, int total, XsString identifier) {
    if (SwigDerivedClassHasMethod("onProgressUpdated", swigMethodTypes3))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onProgressUpdatedSwigExplicitXsDotCallback__SWIG_0(swigCPtr, XsDotDevice.getCPtr(device), current, total, XsString.getCPtr(identifier));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onProgressUpdated__SWIG_0(swigCPtr, XsDotDevice.getCPtr(device), current, total, XsString.getCPtr(identifier));
  }

  /// <summary>
  /// The enum is cast back to int for the native call, the reverse of the trampoline's cast.
  /// </summary>
  protected virtual void onDeviceUpdateDone(XsPortInfo portInfo, XsDotFirmwareUpdateResult result) {
    if (SwigDerivedClassHasMethod("onDeviceUpdateDone", swigMethodTypes4))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onDeviceUpdateDoneSwigExplicitXsDotCallback(swigCPtr, XsPortInfo.getCPtr(portInfo), (int)result);
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onDeviceUpdateDone(swigCPtr, XsPortInfo.getCPtr(portInfo), (int)result);
  }

  /// <summary>
  /// A null error string becomes a zero pointer through XsString.getCPtr.
  /// </summary>
  protected virtual void onError(XsResultValue result, XsString error) {
    if (SwigDerivedClassHasMethod("onError", swigMethodTypes5))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onErrorSwigExplicitXsDotCallback(swigCPtr, (int)result, XsString.getCPtr(error));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onError(swigCPtr, (int)result, XsString.getCPtr(error));
  }

  protected virtual void onRecordingStopped(XsDotDevice device) {
    if (SwigDerivedClassHasMethod("onRecordingStopped", swigMethodTypes6))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordingStoppedSwigExplicitXsDotCallback(swigCPtr, XsDotDevice.getCPtr(device));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordingStopped(swigCPtr, XsDotDevice.getCPtr(device));
  }

  /// <summary>
  /// Both states go back as ints in the same new-then-old order the trampoline received them.
  /// </summary>
  protected virtual void onDeviceStateChanged(XsDotDevice dev, XsDeviceState newState, XsDeviceState oldState) {
    if (SwigDerivedClassHasMethod("onDeviceStateChanged", swigMethodTypes7))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onDeviceStateChangedSwigExplicitXsDotCallback(swigCPtr, XsDotDevice.getCPtr(dev), (int)newState, (int)oldState);
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onDeviceStateChanged(swigCPtr, XsDotDevice.getCPtr(dev), (int)newState, (int)oldState);
  }

  protected virtual void onButtonClicked(XsDotDevice dev, uint timestamp) {
    if (SwigDerivedClassHasMethod("onButtonClicked", swigMethodTypes8))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onButtonClickedSwigExplicitXsDotCallback(swigCPtr, XsDotDevice.getCPtr(dev), timestamp);
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onButtonClicked(swigCPtr, XsDotDevice.getCPtr(dev), timestamp);
  }

  /// <summary>
  /// Unlike onLiveDataAvailable, this signature has a USB twin, so the __SWIG_0 native entries are
  /// used here and the __SWIG_1 entries in the overload below.
  /// </summary>
  protected virtual void onRecordedDataAvailable(XsDotDevice device, XsDataPacket packet) {
    if (SwigDerivedClassHasMethod("onRecordedDataAvailable", swigMethodTypes9))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataAvailableSwigExplicitXsDotCallback__SWIG_0(swigCPtr, XsDotDevice.getCPtr(device), XsDataPacket.getCPtr(packet));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataAvailable__SWIG_0(swigCPtr, XsDotDevice.getCPtr(device), XsDataPacket.getCPtr(packet));
  }

  protected virtual void onRecordedDataDone(XsDotDevice device) {
    if (SwigDerivedClassHasMethod("onRecordedDataDone", swigMethodTypes10))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataDoneSwigExplicitXsDotCallback__SWIG_0(swigCPtr, XsDotDevice.getCPtr(device));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataDone__SWIG_0(swigCPtr, XsDotDevice.getCPtr(device));
  }

  /// <summary>
  /// Checked against swigMethodTypes11, so overriding only the XsDotDevice overload does not switch
  /// this one to the explicit entry.
  /// </summary>
  protected virtual void onProgressUpdated(XsDotUsbDevice device, int current, int total, XsString identifier) {
    if (SwigDerivedClassHasMethod("onProgressUpdated", swigMethodTypes11))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onProgressUpdatedSwigExplicitXsDotCallback__SWIG_1(swigCPtr, XsDotUsbDevice.getCPtr(device), current, total, XsString.getCPtr(identifier));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onProgressUpdated__SWIG_1(swigCPtr, XsDotUsbDevice.getCPtr(device), current, total, XsString.getCPtr(identifier));
  }

  protected virtual void onRecordedDataAvailable(XsDotUsbDevice device, XsDataPacket packet) {
    if (SwigDerivedClassHasMethod("onRecordedDataAvailable", swigMethodTypes12))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataAvailableSwigExplicitXsDotCallback__SWIG_1(swigCPtr, XsDotUsbDevice.getCPtr(device), XsDataPacket.getCPtr(packet));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataAvailable__SWIG_1(swigCPtr, XsDotUsbDevice.getCPtr(device), XsDataPacket.getCPtr(packet));
  }

  /// <summary>
  /// Last of the fourteen dispatch pairs; its index 13 matches swigDelegate13 and the final
  /// argument of the connect call.
  /// </summary>
  protected virtual void onRecordedDataDone(XsDotUsbDevice device) {
    if (SwigDerivedClassHasMethod("onRecordedDataDone", swigMethodTypes13))
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataDoneSwigExplicitXsDotCallback__SWIG_1(swigCPtr, XsDotUsbDevice.getCPtr(device));
    else
      cyvotiadot_pc_sdkPINVOKE.XsDotCallback_onRecordedDataDone__SWIG_1(swigCPtr, XsDotUsbDevice.getCPtr(device));
  }

}

}
