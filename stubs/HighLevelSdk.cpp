// Stand-in for the native HighLevelSdk library, which can't be had here, written from the binding's
// calls. Its scan database is a text file, one station a line: "<unique id>;<station name>".
#include <array>
#include <cmath>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <iomanip>
#include <string>
#include <vector>
using namespace std;

enum { RC_OK = 0, RC_INVALIDPARAM = 1, RC_NOTIMPLEMENTED = 5, RC_NOTINIT = 9, RC_FILENOTFOUND = 10, RC_FILENOTWRITABLE = 11, RC_DBNOTOK = 12 };
enum { UL_Meter = 3, UA_Gons = 2, UA_DecimalDegrees, UA_Decimal_dd_mm_ss, HeXmlVer_1_9 = 3 };

struct Station {
  unsigned id;
  string name;
  bool selected = false;
  array<double, 9> trafo{0, 0, 0, 0, 0, 0, 1, 1, 1};  // deltas (m), rotations (rad), scales
  unsigned clockwise = 0;
};

struct Sdk {
  string database;
  vector<Station> stations;
  array<int, 5> units{UL_Meter, UA_Gons, UA_DecimalDegrees, 0, 0};  // linear, angle, lat/long, temperature, pressure
  int version = HeXmlVer_1_9;
};

typedef void (*ArgumentCallback)(const char *message, const char *paramName);
static ArgumentCallback argumentNull;

static int ArgumentNull(const char *paramName) {
  argumentNull("Value cannot be null.", paramName);
  return RC_INVALIDPARAM;
}

// Index 0 (undefined) leaves meters and radians.
static const double metersPer[] = {1, 0.001, 0.01, 1, 1000, 0.3048, 1200.0 / 3937, 0.0254, 1609.344};
static const char *linearNames[] = {"meter", "millimeter", "centimeter", "meter", "kilometer", "foot", "USSurveyFoot", "inch", "mile"};
static const char *angleNames[] = {"radians", "radians", "gon", "decimal degrees", "dd.mmss"};
static const char *temperatureNames[] = {"celsius", "fahrenheit", "kelvin"};
static const char *pressureNames[] = {"hPa", "millibars", "mmHg", "millimetersHg", "inchHg"};

static double Angle(double radians, int unit) {
  double degrees = radians * 180 / M_PI, a = fabs(degrees), d = floor(a), m = floor((a - d) * 60);
  switch (unit) {
    case UA_Gons: return radians * 200 / M_PI;
    case UA_DecimalDegrees: return degrees;
    case UA_Decimal_dd_mm_ss: return copysign(d + m / 100 + ((a - d) * 60 - m) * 0.006, degrees);
    default: return radians;
  }
}

static string Escape(const string &s) {
  string r;
  for (char c : s) r += c == '&' ? "&amp;" : c == '<' ? "&lt;" : c == '>' ? "&gt;" : c == '"' ? "&quot;" : string(1, c);
  return r;
}

extern "C" {

void SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk(ArgumentCallback argumentNullCallback) {
  argumentNull = argumentNullCallback;
}

Sdk *new_ScanDataHighLevelSdkC() { return new Sdk; }

void delete_ScanDataHighLevelSdkC(Sdk *sdk) { delete sdk; }

int ScanDataHighLevelSdkC_SetDatabase(Sdk *sdk, const char *path) {
  if (!path) return ArgumentNull("szDatabase");
  ifstream in(path);
  if (!in) return RC_FILENOTFOUND;
  vector<Station> stations;
  for (string line; getline(in, line);) {
    char *end;
    unsigned long id = strtoul(line.c_str(), &end, 10);
    if (end == line.c_str() || *end != ';') return RC_DBNOTOK;
    stations.push_back({(unsigned)id, end + 1});
  }
  sdk->database = path;
  sdk->stations = stations;
  return RC_OK;
}

char *ScanDataHighLevelSdkC_GetDatabase(Sdk *sdk) { return strdup(sdk->database.c_str()); }

unsigned ScanDataHighLevelSdkC_GetNumStations(Sdk *sdk) { return sdk->stations.size(); }

char *ScanDataHighLevelSdkC_GetStationName(Sdk *sdk, unsigned i) {
  return i < sdk->stations.size() ? strdup(sdk->stations[i].name.c_str()) : nullptr;
}

unsigned ScanDataHighLevelSdkC_NO_STATION_get() { return 0xFFFFFFFF; }

unsigned ScanDataHighLevelSdkC_GetStationUniqueId(Sdk *sdk, unsigned i) {
  return i < sdk->stations.size() ? sdk->stations[i].id : ScanDataHighLevelSdkC_NO_STATION_get();
}

void ScanDataHighLevelSdkC_SelectStation(Sdk *sdk, unsigned i, unsigned select) {
  if (i < sdk->stations.size()) sdk->stations[i].selected = select;
}

unsigned ScanDataHighLevelSdkC_IsStationSelected(Sdk *sdk, unsigned i) {
  return i < sdk->stations.size() && sdk->stations[i].selected;
}

int ScanDataHighLevelSdkC_SetScanTrafo__SWIG_0(Sdk *sdk, unsigned i, double dx, double dy, double dz, double rx, double ry, double rz, double sx, double sy, double sz, unsigned clockwise) {
  if (i >= sdk->stations.size()) return RC_INVALIDPARAM;
  sdk->stations[i].trafo = {dx, dy, dz, rx, ry, rz, sx, sy, sz};
  sdk->stations[i].clockwise = clockwise;
  return RC_OK;
}

int ScanDataHighLevelSdkC_SetScanTrafo__SWIG_1(Sdk *sdk, unsigned i, double dx, double dy, double dz, double rx, double ry, double rz, double sx, double sy, double sz) {
  return ScanDataHighLevelSdkC_SetScanTrafo__SWIG_0(sdk, i, dx, dy, dz, rx, ry, rz, sx, sy, sz, 0);
}

int ScanDataHighLevelSdkC_GetScanTrafo__SWIG_1(Sdk *sdk, unsigned i, double *dx, double *dy, double *dz, double *rx, double *ry, double *rz, double *sx, double *sy, double *sz, unsigned *clockwise) {
  if (i >= sdk->stations.size()) return RC_INVALIDPARAM;
  double *out[] = {dx, dy, dz, rx, ry, rz, sx, sy, sz};
  for (int k = 0; k < 9; k++) *out[k] = sdk->stations[i].trafo[k];
  *clockwise = sdk->stations[i].clockwise;
  return RC_OK;
}

int ScanDataHighLevelSdkC_GetScanTrafo__SWIG_0(Sdk *sdk, unsigned i, double *dx, double *dy, double *dz, double *rx, double *ry, double *rz, double *sx, double *sy, double *sz) {
  unsigned clockwise;
  return ScanDataHighLevelSdkC_GetScanTrafo__SWIG_1(sdk, i, dx, dy, dz, rx, ry, rz, sx, sy, sz, &clockwise);
}

void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(Sdk *sdk, int linear, int angle, int latLong, int temperature, int pressure) {
  sdk->units = {linear, angle, latLong, temperature, pressure};
}

void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(Sdk *sdk, int linear, int angle, int latLong, int temperature) {
  ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(sdk, linear, angle, latLong, temperature, 0);
}

void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(Sdk *sdk, int linear, int angle, int latLong) {
  ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(sdk, linear, angle, latLong, 0);
}

void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(Sdk *sdk, int linear, int angle) {
  ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(sdk, linear, angle, UA_DecimalDegrees);
}

void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(Sdk *sdk, int linear) {
  ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(sdk, linear, UA_Gons);
}

void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5(Sdk *sdk) {
  ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(sdk, UL_Meter);
}

void ScanDataHighLevelSdkC_SetHeXMLVersion(Sdk *sdk, int version) { sdk->version = version; }

int ScanDataHighLevelSdkC_Generate__SWIG_0(Sdk *sdk, const char *file, unsigned absolute) {
  if (!file) return ArgumentNull("szHeXmlFile");
  if (sdk->database.empty()) return RC_NOTINIT;
  if (sdk->version > HeXmlVer_1_9) return RC_NOTIMPLEMENTED;
  string path = file;
  size_t slash = sdk->database.rfind('/');
  if (!absolute && slash != string::npos) path = sdk->database.substr(0, slash + 1) + file;
  ofstream out(path);
  if (!out) return RC_FILENOTWRITABLE;
  out.imbue(locale::classic());
  out << setprecision(10);
  const array<int, 5> &u = sdk->units;
  string version = "1." + to_string(6 + sdk->version);
  out << "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<LandXML>\n"
      << "  <Units linear=\"" << linearNames[u[0]] << "\" angle=\"" << angleNames[u[1]] << "\" latLongAngle=\"" << angleNames[u[2]]
      << "\" temperature=\"" << temperatureNames[u[3]] << "\" pressure=\"" << pressureNames[u[4]] << "\"/>\n"
      << "  <HeXML xmlns=\"urn:schema/HeXML-" << version << "\" version=\"" << version << "\">\n";
  for (const Station &s : sdk->stations) {
    if (!s.selected) continue;
    out << "    <Station name=\"" << Escape(s.name) << "\" uniqueId=\"" << s.id << "\"";
    for (int k = 0; k < 9; k++) {
      double value = k < 3 ? s.trafo[k] / metersPer[u[0]] : k < 6 ? Angle(s.trafo[k], u[1]) : s.trafo[k];
      out << " " << (k < 3 ? "delta" : k < 6 ? "rot" : "scale") << "XYZ"[k % 3] << "=\"" << value << "\"";
    }
    out << " clockwise=\"" << (s.clockwise ? "true" : "false") << "\"/>\n";
  }
  out << "  </HeXML>\n</LandXML>\n";
  return RC_OK;
}

int ScanDataHighLevelSdkC_Generate__SWIG_1(Sdk *sdk, const char *file) {
  return ScanDataHighLevelSdkC_Generate__SWIG_0(sdk, file, 0);
}

}
