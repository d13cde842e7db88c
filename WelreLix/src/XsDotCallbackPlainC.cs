namespace WelreLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class of XsDotCallback: holds the native base pointer and whether this wrapper owns it.
/// </summary>
public class XsDotCallbackPlainC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XsDotCallbackPlainC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The derived class deletes the native object it owns; the base only lets go of its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

}
