/*
 * Declares the entry points of the native "HighLevelSdk" library and a bridge that turns native
 * argument errors into managed exceptions. Each instance call takes a HandleRef to a native object
 * made by new_ScanDataHighLevelSdkC and freed by delete_ScanDataHighLevelSdkC. Before the first
 * call through this class, the static field swigExceptionHelper runs the helper's static
 * constructor, which registers a callback with the native side. When the native code calls it, an
 * ArgumentNullException is parked in a per-thread slot, where a caller can check Pending and take
 * it with Retrieve.
 */
namespace ScanDataHighLevelSdk {

using System;
using System.Runtime.InteropServices;

class HighLevelSdkPINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Held in a static field so the collector never frees the delegate the native side calls.
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    [DllImport("HighLevelSdk")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// The native side calls this with the message first, but the ArgumentNullException constructor
    /// takes the parameter name first, so the arguments are passed in the opposite order.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once per process, so the callback is registered a single time.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces the nested class's static constructor to run, which registers
  /// the callback.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, so an error parked by a native call on one thread is never
    /// seen by another.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Clears the slot while reading it, so each parked exception is handed out once; with nothing
    /// parked it returns null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor, even an empty one, makes the field initializers run at first
  /// use of this class rather than at a time the runtime picks.
  /// </summary>
  static HighLevelSdkPINVOKE() {
  }

  /// <summary>
  /// Returns a pointer to a new native object; that pointer must later go to
  /// delete_ScanDataHighLevelSdkC exactly once.
  /// </summary>
  [DllImport("HighLevelSdk")]
  public static extern IntPtr new_ScanDataHighLevelSdkC();

  [DllImport("HighLevelSdk")]
  public static extern void delete_ScanDataHighLevelSdkC(HandleRef jarg1);

  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_SetDatabase(HandleRef jarg1, string jarg2);

  [DllImport("HighLevelSdk")]
  public static extern string ScanDataHighLevelSdkC_GetDatabase(HandleRef jarg1);

  [DllImport("HighLevelSdk")]
  public static extern uint ScanDataHighLevelSdkC_GetNumStations(HandleRef jarg1);

  [DllImport("HighLevelSdk")]
  public static extern string ScanDataHighLevelSdkC_GetStationName(HandleRef jarg1, uint jarg2);

  [DllImport("HighLevelSdk")]
  public static extern uint ScanDataHighLevelSdkC_GetStationUniqueId(HandleRef jarg1, uint jarg2);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SelectStation(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("HighLevelSdk")]
  public static extern bool ScanDataHighLevelSdkC_IsStationSelected(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The _0 form passes the trailing bool and the _1 form leaves it out.
  /// </summary>
  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_SetScanTrafo__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, bool jarg12);

  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_SetScanTrafo__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11);

  /// <summary>
  /// The native side fills every out value; the _1 form also reports the bool.
  /// </summary>
  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_GetScanTrafo__SWIG_0(HandleRef jarg1, uint jarg2, out double jarg3, out double jarg4, out double jarg5, out double jarg6, out double jarg7, out double jarg8, out double jarg9, out double jarg10, out double jarg11);

  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_GetScanTrafo__SWIG_1(HandleRef jarg1, uint jarg2, out double jarg3, out double jarg4, out double jarg5, out double jarg6, out double jarg7, out double jarg8, out double jarg9, out double jarg10, out double jarg11, out bool jarg12);

  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_Generate__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("HighLevelSdk")]
  public static extern int ScanDataHighLevelSdkC_Generate__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// These six forms each drop the last int of the form before, down to none.
  /// </summary>
  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5(HandleRef jarg1);

  [DllImport("HighLevelSdk")]
  public static extern void ScanDataHighLevelSdkC_SetHeXMLVersion(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the native value that marks "no station".
  /// </summary>
  [DllImport("HighLevelSdk")]
  public static extern uint ScanDataHighLevelSdkC_NO_STATION_get();
}

}
