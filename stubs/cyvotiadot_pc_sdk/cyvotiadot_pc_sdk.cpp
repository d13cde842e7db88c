// Stand-in for the native motion-sensor SDK library cyvotiadot_pc_sdk, which can't be had here.
// It holds only what WelreLix's P/Invoke class calls: the native XsDotCallback, whose 14 handlers
// are the native defaults and do nothing, and the director that new_XsDotCallback creates, which
// calls the managed handler connected for an event, else the native default. It knows nothing of
// devices and raises no event by itself: whoever loads it raises them through the exports.
#include <algorithm>
#include <cstdint>

struct XsPortInfo;
struct XsDotDevice;
struct XsDotUsbDevice;
struct XsDataPacket;
struct XsString;

// H(index in director_connect, handler, export suffix, parameters, arguments)
#define XS_DOT_HANDLERS(H) \
  H(0, onAdvertisementFound, , (XsPortInfo* portInfo), (portInfo)) \
  H(1, onBatteryUpdated, , (XsDotDevice* device, int batteryLevel, int chargingStatus), (device, batteryLevel, chargingStatus)) \
  H(2, onLiveDataAvailable, , (XsDotDevice* device, XsDataPacket* packet), (device, packet)) \
  H(3, onProgressUpdated, __SWIG_0, (XsDotDevice* device, int current, int total, XsString* identifier), (device, current, total, identifier)) \
  H(4, onDeviceUpdateDone, , (XsPortInfo* portInfo, int result), (portInfo, result)) \
  H(5, onError, , (int result, XsString* error), (result, error)) \
  H(6, onRecordingStopped, , (XsDotDevice* device), (device)) \
  H(7, onDeviceStateChanged, , (XsDotDevice* dev, int newState, int oldState), (dev, newState, oldState)) \
  H(8, onButtonClicked, , (XsDotDevice* dev, uint32_t timestamp), (dev, timestamp)) \
  H(9, onRecordedDataAvailable, __SWIG_0, (XsDotDevice* device, XsDataPacket* packet), (device, packet)) \
  H(10, onRecordedDataDone, __SWIG_0, (XsDotDevice* device), (device)) \
  H(11, onProgressUpdated, __SWIG_1, (XsDotUsbDevice* device, int current, int total, XsString* identifier), (device, current, total, identifier)) \
  H(12, onRecordedDataAvailable, __SWIG_1, (XsDotUsbDevice* device, XsDataPacket* packet), (device, packet)) \
  H(13, onRecordedDataDone, __SWIG_1, (XsDotUsbDevice* device), (device))

class XsDotCallbackPlainC {
public:
  virtual ~XsDotCallbackPlainC() {}
};

class XsDotCallback : public XsDotCallbackPlainC {
public:
#define XS_NATIVE_DEFAULT(n, name, suffix, params, args) virtual void name params {}
  XS_DOT_HANDLERS(XS_NATIVE_DEFAULT)
};

class SwigDirector_XsDotCallback : public XsDotCallback {
public:
  void* connected[14] = {};
#define XS_DIRECTED(n, name, suffix, params, args) \
  void name params override { \
    if (connected[n]) \
      reinterpret_cast<void (*) params>(connected[n]) args; \
    else \
      XsDotCallback::name args; \
  }
  XS_DOT_HANDLERS(XS_DIRECTED)
};

#define XS_SELF_AND(...) (XsDotCallback* self, __VA_ARGS__)
#define XS_EXPORTS(n, name, suffix, params, args) \
  extern "C" void XsDotCallback_##name##suffix XS_SELF_AND params { self->name args; } \
  extern "C" void XsDotCallback_##name##SwigExplicitXsDotCallback##suffix XS_SELF_AND params { self->XsDotCallback::name args; }
XS_DOT_HANDLERS(XS_EXPORTS)

extern "C" XsDotCallback* new_XsDotCallback() {
  return new SwigDirector_XsDotCallback();
}

extern "C" void delete_XsDotCallback(XsDotCallback* self) {
  delete self;
}

extern "C" XsDotCallbackPlainC* XsDotCallback_SWIGUpcast(XsDotCallback* self) {
  return self;
}

extern "C" void XsDotCallback_director_connect(XsDotCallback* self, void* c0, void* c1, void* c2, void* c3, void* c4,
    void* c5, void* c6, void* c7, void* c8, void* c9, void* c10, void* c11, void* c12, void* c13) {
  void* given[] = { c0, c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13 };
  std::copy(given, given + 14, static_cast<SwigDirector_XsDotCallback*>(self)->connected);
}
