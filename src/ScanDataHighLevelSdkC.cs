/*
 * Wraps a native scan-data object behind a HandleRef and forwards each method to
 * HighLevelSdkPINVOKE together with that handle. A caller can set a database, list and select
 * stations, set or read a per-station transform, choose output units and a HeXML version, and pass
 * a HeXML file name to Generate. Enum arguments cross to native as plain ints, and native return
 * codes come back cast to RcT. Dispose, or the finalizer, deletes an owned native object once and
 * then leaves a zero handle behind.
 */
namespace ScanDataHighLevelSdk {

public class ScanDataHighLevelSdkC : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected while a native call is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ScanDataHighLevelSdkC(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ScanDataHighLevelSdkC obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native object if Dispose was never called. Dispose suppresses this finalizer
  /// once it has run.
  /// </summary>
  ~ScanDataHighLevelSdkC() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a concurrent Dispose and the finalizer from interleaving the ownership check
    // and the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HighLevelSdkPINVOKE.delete_ScanDataHighLevelSdkC(swigCPtr);
        }
        // Resetting the handle to zero makes a second Dispose a no-op, and it also resets a
        // wrapper that never owned its object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it, so disposal deletes it.
  /// </summary>
  public ScanDataHighLevelSdkC() : this(HighLevelSdkPINVOKE.new_ScanDataHighLevelSdkC(), true) {
  }

  public RcT SetDatabase(string szDatabase) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetDatabase(swigCPtr, szDatabase);
    // If the native layer recorded an exception during the call, it is thrown here and the return
    // code is discarded.
    if (HighLevelSdkPINVOKE.SWIGPendingException.Pending) throw HighLevelSdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDatabase() {
    string ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetDatabase(swigCPtr);
    return ret;
  }

  public uint GetNumStations() {
    uint ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetNumStations(swigCPtr);
    return ret;
  }

  public string GetStationName(uint ulIndex) {
    string ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetStationName(swigCPtr, ulIndex);
    return ret;
  }

  public uint GetStationUniqueId(uint ulIndex) {
    uint ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetStationUniqueId(swigCPtr, ulIndex);
    return ret;
  }

  public void SelectStation(uint ulIndex, bool bSelect) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SelectStation(swigCPtr, ulIndex, bSelect);
  }

  public bool IsStationSelected(uint ulIndex) {
    bool ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_IsStationSelected(swigCPtr, ulIndex);
    return ret;
  }

  /// <summary>
  /// This overload forwards the clockwise flag. The overload without it leaves that choice to the
  /// native side.
  /// </summary>
  public RcT SetScanTrafo(uint nStationIndex, double deltaX, double deltaY, double deltaZ, double rotX, double rotY, double rotZ, double scaleX, double scaleY, double scaleZ, bool clockwise) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetScanTrafo__SWIG_0(swigCPtr, nStationIndex, deltaX, deltaY, deltaZ, rotX, rotY, rotZ, scaleX, scaleY, scaleZ, clockwise);
    return ret;
  }

  public RcT SetScanTrafo(uint nStationIndex, double deltaX, double deltaY, double deltaZ, double rotX, double rotY, double rotZ, double scaleX, double scaleY, double scaleZ) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetScanTrafo__SWIG_1(swigCPtr, nStationIndex, deltaX, deltaY, deltaZ, rotX, rotY, rotZ, scaleX, scaleY, scaleZ);
    return ret;
  }

  /// <summary>
  /// All nine values come back through out parameters alongside the native return code. The next
  /// overload also returns the clockwise flag.
  /// </summary>
  public RcT GetScanTrafo(uint stationIndex, out double deltaX, out double deltaY, out double deltaZ, out double rotX, out double rotY, out double rotZ, out double scaleX, out double scaleY, out double scaleZ) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetScanTrafo__SWIG_0(swigCPtr, stationIndex, out deltaX, out deltaY, out deltaZ, out rotX, out rotY, out rotZ, out scaleX, out scaleY, out scaleZ);
    return ret;
  }

  public RcT GetScanTrafo(uint stationIndex, out double deltaX, out double deltaY, out double deltaZ, out double rotX, out double rotY, out double rotZ, out double scaleX, out double scaleY, out double scaleZ, out bool clockwise) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetScanTrafo__SWIG_1(swigCPtr, stationIndex, out deltaX, out deltaY, out deltaZ, out rotX, out rotY, out rotZ, out scaleX, out scaleY, out scaleZ, out clockwise);
    return ret;
  }

  public RcT Generate(string szHeXmlFile, bool bAbsolutePath) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_Generate__SWIG_0(swigCPtr, szHeXmlFile, bAbsolutePath);
    // A pending native exception is rethrown here, exactly as in SetDatabase.
    if (HighLevelSdkPINVOKE.SWIGPendingException.Pending) throw HighLevelSdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RcT Generate(string szHeXmlFile) {
    RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_Generate__SWIG_1(swigCPtr, szHeXmlFile);
    if (HighLevelSdkPINVOKE.SWIGPendingException.Pending) throw HighLevelSdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each enum is cast to its int value, so the enum order in the basic types must match the native
  /// numbering. The shorter overloads drop units only from the end, so a later unit cannot be set
  /// without the earlier ones.
  /// </summary>
  public void SetOutputUnits(UnitLinearT eUnitLinear, UnitAngleT eUnitAngle, UnitAngleT eLatLongUnitAngle, UnitTemperatureT eUnitTemperature, UnitPressureT eUnitPressure) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(swigCPtr, (int)eUnitLinear, (int)eUnitAngle, (int)eLatLongUnitAngle, (int)eUnitTemperature, (int)eUnitPressure);
  }

  public void SetOutputUnits(UnitLinearT eUnitLinear, UnitAngleT eUnitAngle, UnitAngleT eLatLongUnitAngle, UnitTemperatureT eUnitTemperature) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(swigCPtr, (int)eUnitLinear, (int)eUnitAngle, (int)eLatLongUnitAngle, (int)eUnitTemperature);
  }

  public void SetOutputUnits(UnitLinearT eUnitLinear, UnitAngleT eUnitAngle, UnitAngleT eLatLongUnitAngle) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(swigCPtr, (int)eUnitLinear, (int)eUnitAngle, (int)eLatLongUnitAngle);
  }

  public void SetOutputUnits(UnitLinearT eUnitLinear, UnitAngleT eUnitAngle) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(swigCPtr, (int)eUnitLinear, (int)eUnitAngle);
  }

  public void SetOutputUnits(UnitLinearT eUnitLinear) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(swigCPtr, (int)eUnitLinear);
  }

  /// <summary>
  /// No units are passed, so every unit is left to the native side.
  /// </summary>
  public void SetOutputUnits() {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5(swigCPtr);
  }

  public void SetHeXMLVersion(HeXmlVersionT eHeXMLVersion) {
    HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetHeXMLVersion(swigCPtr, (int)eHeXMLVersion);
  }

  /// <summary>
  /// Read once from the native library when the class is first initialised, so the value is fixed
  /// for the life of the process.
  /// </summary>
  public static readonly uint NO_STATION = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_NO_STATION_get();
}

}
