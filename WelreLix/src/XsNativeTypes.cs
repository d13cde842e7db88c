namespace WelreLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native XsPortInfo pointer; native code keeps the object.
/// </summary>
public class XsPortInfo {
  private HandleRef swigCPtr;

  internal XsPortInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XsPortInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a native XsDotDevice pointer; native code keeps the object.
/// </summary>
public class XsDotDevice {
  private HandleRef swigCPtr;

  internal XsDotDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XsDotDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a native XsDotUsbDevice pointer; native code keeps the object.
/// </summary>
public class XsDotUsbDevice {
  private HandleRef swigCPtr;

  internal XsDotUsbDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XsDotUsbDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a native XsDataPacket pointer; native code keeps the object.
/// </summary>
public class XsDataPacket {
  private HandleRef swigCPtr;

  internal XsDataPacket(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XsDataPacket obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a native XsString pointer; native code keeps the object.
/// </summary>
public class XsString {
  private HandleRef swigCPtr;

  internal XsString(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XsString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Native code passes these as ints; no caller names a member.
/// </summary>
public enum XsDeviceState { }

public enum XsResultValue { }

public enum XsDotFirmwareUpdateResult { }

}
