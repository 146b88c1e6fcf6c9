/*
 * Stand-in for the native scan-data SDK and its C# wrapper library HL_SDK_csharp_wrapperd,
 * written for this project, since the SDK itself can't be had here. It exports the entry points
 * that src/HighLevelSdk.cs imports and does their work on a plain text database: a UTF-8 file,
 * one station a line, its unique id (an unsigned number), a space and its name.
 */
#include <algorithm>
#include <charconv>
#include <cmath>
#include <fstream>
#include <string>
#include <vector>

#define SWIGEXPORT extern "C"

namespace {

typedef void (*SWIG_CSharpExceptionCallback_t)(const char *);
typedef void (*SWIG_CSharpExceptionArgumentCallback_t)(const char *, const char *);
typedef char *(*SWIG_CSharpStringHelperCallback)(const char *);
typedef void *(*SWIG_CSharpWStringHelperCallback)(const char16_t *);

SWIG_CSharpExceptionArgumentCallback_t SWIG_csharp_argument_null_callback = 0;
SWIG_CSharpStringHelperCallback SWIG_csharp_string_callback = 0;

// The same numbers as the C# enums.
enum RcT { RC_OK, RC_INVALIDPARAM, RC_UNDEFINED, RC_NOTOK, RC_ABORT, RC_NOTIMPLEMENTED,
  RC_NOTAVAILABLE, RC_NOTALLOWED, RC_FATAL, RC_NOTINIT, RC_FILENOTFOUND, RC_FILENOTWRITABLE,
  RC_DBNOTOK };
enum UnitIndexT { UNIT_LINEAR, UNIT_ANGLE, UNIT_LATLONG_ANGLE, UNIT_TEMPERATURE, UNIT_PRESSURE };
const int UL_Meter = 3, UA_DecimalDegrees = 3, UA_Decimal_dd_mm_ss = 4, UT_Celsius = 0, UP_HPA = 0;
const unsigned NO_STATION = 0xFFFFFFFFu;
const double PI = 3.14159265358979323846;

/// A unit's name in the HeXML file and its size in metres or radians. A unit without a name is
/// undefined: its attribute is left out and its values stay unconverted.
struct UnitT {
  const char *szName;
  double dSize;
};
const UnitT g_undefined = { 0, 1 };
const UnitT g_aLinearUnits[] = { g_undefined, { "millimeter", 0.001 }, { "centimeter", 0.01 },
  { "meter", 1 }, { "kilometer", 1000 }, { "foot", 0.3048 }, { "USSurveyFoot", 1200.0 / 3937 },
  { "inch", 0.0254 }, { "mile", 1609.344 } };
const UnitT g_aAngleUnits[] = { g_undefined, { "radians", 1 }, { "grads", PI / 200 },
  { "decimal degrees", PI / 180 }, { "decimal dd.mm.ss", PI / 180 } };
const UnitT g_aTemperatureUnits[] = { { "celsius", 1 }, { "fahrenheit", 1 }, { "kelvin", 1 } };
const UnitT g_aPressureUnits[] = { { "HPA", 1 }, { "milliBars", 1 }, { "mmHG", 1 },
  { "millimeterHG", 1 }, { "inHG", 1 } };

template <size_t N> const UnitT &Unit(const UnitT (&aUnits)[N], int eUnit) {
  return eUnit >= 0 && size_t(eUnit) < N ? aUnits[eUnit] : g_undefined;
}

const char *const g_aszTrafoNames[] = { "deltaX", "deltaY", "deltaZ", "rotX", "rotY", "rotZ",
  "scaleX", "scaleY", "scaleZ" };

struct StationT {
  unsigned ulUniqueId;
  std::string strName;
  bool bSelected;
  double adTrafo[9]; // translation in metres, rotation in radians, scale factors
};

/// Converts a null-terminated UTF-16 string, as LPWStr marshalling passes it, into UTF-8.
std::string ToUtf8(const char16_t *szText) {
  std::string str;
  for (; *szText; ++szText) {
    unsigned long c = *szText;
    if (c >= 0xD800 && c < 0xDC00 && szText[1] >= 0xDC00 && szText[1] < 0xE000)
      c = 0x10000 + ((c - 0xD800) << 10) + (*++szText - 0xDC00);
    if (c < 0x80) {
      str += char(c);
    } else if (c < 0x800) {
      str += char(0xC0 | c >> 6);
    } else if (c < 0x10000) {
      str += char(0xE0 | c >> 12);
      str += char(0x80 | (c >> 6 & 0x3F));
    } else {
      str += char(0xF0 | c >> 18);
      str += char(0x80 | (c >> 12 & 0x3F));
      str += char(0x80 | (c >> 6 & 0x3F));
    }
    if (c >= 0x80) str += char(0x80 | (c & 0x3F));
  }
  return str;
}

std::string Escape(const std::string &strText) {
  std::string str;
  for (char c : strText) {
    switch (c) {
      case '&': str += "&amp;"; break;
      case '<': str += "&lt;"; break;
      case '>': str += "&gt;"; break;
      case '"': str += "&quot;"; break;
      case '\'': str += "&apos;"; break;
      default: str += c;
    }
  }
  return str;
}

/// The shortest form with 15 significant digits, as %.15g prints it, whatever the locale.
std::string Number(double dValue) {
  char ac[32];
  return std::string(ac, std::to_chars(ac, ac + sizeof ac, dValue, std::chars_format::general, 15).ptr);
}

/// Degrees written as d.mmss, rounded to a microsecond of arc, so that 45°30' is 45.3.
double ToDdMmSs(double dDegrees) {
  long long llMicroseconds = std::llround(std::fabs(dDegrees) * 3600e6);
  double dValue = llMicroseconds / 3600000000LL + llMicroseconds / 60000000LL % 60 / 100.0
    + llMicroseconds % 60000000LL / 1e6 / 10000;
  return dDegrees < 0 ? -dValue : dValue;
}

void Attribute(std::ostream &os, const char *szName, const std::string &strValue) {
  os << ' ' << szName << "=\"" << Escape(strValue) << '"';
}

class ScanDataHighLevelSdkC {
public:
  ScanDataHighLevelSdkC() {
    SetOutputUnits();
  }

  int SetDatabase(const std::string &strDatabase) {
    m_strDatabase.clear();
    m_aStations.clear();
    std::ifstream is(strDatabase);
    if (!is) return RC_FILENOTFOUND;
    std::vector<StationT> aStations;
    for (std::string strLine; std::getline(is, strLine); ) {
      StationT station = { 0, "", false, { 0, 0, 0, 0, 0, 0, 1, 1, 1 } };
      size_t nSpace = strLine.find(' ');
      if (nSpace == std::string::npos) return RC_DBNOTOK;
      std::from_chars_result result = std::from_chars(strLine.data(), strLine.data() + nSpace, station.ulUniqueId);
      if (result.ec != std::errc() || result.ptr != strLine.data() + nSpace) return RC_DBNOTOK;
      station.strName = strLine.substr(nSpace + 1);
      aStations.push_back(station);
    }
    m_strDatabase = strDatabase;
    m_aStations.swap(aStations);
    return RC_OK;
  }

  const std::string &GetDatabase() const {
    return m_strDatabase;
  }

  unsigned GetNumStations() const {
    return unsigned(m_aStations.size());
  }

  /// The station at ulIndex, or null for an index out of range.
  StationT *Station(unsigned ulIndex) {
    return ulIndex < m_aStations.size() ? &m_aStations[ulIndex] : 0;
  }

  void SetOutputUnits(int eUnitLinear = UL_Meter, int eUnitAngle = UA_DecimalDegrees,
    int eLatLongUnitAngle = UA_DecimalDegrees, int eUnitTemperature = UT_Celsius,
    int eUnitPressure = UP_HPA) {
    m_aeUnits[UNIT_LINEAR] = eUnitLinear;
    m_aeUnits[UNIT_ANGLE] = eUnitAngle;
    m_aeUnits[UNIT_LATLONG_ANGLE] = eLatLongUnitAngle;
    m_aeUnits[UNIT_TEMPERATURE] = eUnitTemperature;
    m_aeUnits[UNIT_PRESSURE] = eUnitPressure;
  }

  int Generate(const std::string &strHeXmlFile, bool bAbsolutePath) const {
    if (m_strDatabase.empty()) return RC_NOTINIT;
    std::string strPath = strHeXmlFile;
    size_t nSlash = m_strDatabase.rfind('/');
    if (!bAbsolutePath && nSlash != std::string::npos) strPath = m_strDatabase.substr(0, nSlash + 1) + strHeXmlFile;
    std::ofstream os(strPath);
    if (!os) return RC_FILENOTWRITABLE;

    const UnitT &linear = Unit(g_aLinearUnits, m_aeUnits[UNIT_LINEAR]);
    const UnitT &angle = Unit(g_aAngleUnits, m_aeUnits[UNIT_ANGLE]);
    const UnitT aUnits[] = { linear, angle, Unit(g_aAngleUnits, m_aeUnits[UNIT_LATLONG_ANGLE]),
      Unit(g_aTemperatureUnits, m_aeUnits[UNIT_TEMPERATURE]), Unit(g_aPressureUnits, m_aeUnits[UNIT_PRESSURE]) };
    const char *const aszUnitNames[] = { "linearUnit", "angularUnit", "latLongAngularUnit", "temperatureUnit", "pressureUnit" };

    os << "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<HeXML";
    Attribute(os, "database", m_strDatabase);
    os << ">\n  <Units";
    for (int i = 0; i < 5; ++i)
      if (aUnits[i].szName) Attribute(os, aszUnitNames[i], aUnits[i].szName);
    os << "/>\n";
    for (const StationT &station : m_aStations) {
      if (!station.bSelected) continue;
      os << "  <Station";
      Attribute(os, "name", station.strName);
      Attribute(os, "uniqueId", std::to_string(station.ulUniqueId));
      os << ">\n    <ScanTrafo";
      for (int i = 0; i < 9; ++i) {
        double dValue = station.adTrafo[i];
        if (i < 3) dValue /= linear.dSize;
        else if (i < 6) dValue /= angle.dSize;
        if (i >= 3 && i < 6 && m_aeUnits[UNIT_ANGLE] == UA_Decimal_dd_mm_ss) dValue = ToDdMmSs(dValue);
        Attribute(os, g_aszTrafoNames[i], Number(dValue));
      }
      os << "/>\n  </Station>\n";
    }
    os << "</HeXML>\n";
    os.close();
    return os ? RC_OK : RC_FILENOTWRITABLE;
  }

private:
  std::string m_strDatabase; // empty while no database is open
  std::vector<StationT> m_aStations;
  int m_aeUnits[5];
};

/// A null string parameter raises the pending ArgumentNullException, as SWIG's wrappers do.
bool IsNull(const char16_t *szText) {
  if (!szText) SWIG_csharp_argument_null_callback("null wstring", 0);
  return !szText;
}

/// Strings go back to .NET through the registered callback, which hands over a copy that the
/// marshaller frees.
char *ReturnString(const char *szText) {
  return szText ? SWIG_csharp_string_callback(szText) : 0;
}

} // namespace

SWIGEXPORT void SWIGRegisterExceptionCallbacks_HighLevelSdk(SWIG_CSharpExceptionCallback_t,
  SWIG_CSharpExceptionCallback_t, SWIG_CSharpExceptionCallback_t, SWIG_CSharpExceptionCallback_t,
  SWIG_CSharpExceptionCallback_t, SWIG_CSharpExceptionCallback_t, SWIG_CSharpExceptionCallback_t,
  SWIG_CSharpExceptionCallback_t, SWIG_CSharpExceptionCallback_t, SWIG_CSharpExceptionCallback_t,
  SWIG_CSharpExceptionCallback_t) {
}

SWIGEXPORT void SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk(SWIG_CSharpExceptionArgumentCallback_t,
  SWIG_CSharpExceptionArgumentCallback_t argumentNullCallback, SWIG_CSharpExceptionArgumentCallback_t) {
  SWIG_csharp_argument_null_callback = argumentNullCallback;
}

SWIGEXPORT void SWIGRegisterStringCallback_HighLevelSdk(SWIG_CSharpStringHelperCallback callback) {
  SWIG_csharp_string_callback = callback;
}

SWIGEXPORT void SWIGRegisterWStringCallback_HighLevelSdk(SWIG_CSharpWStringHelperCallback) {
}

SWIGEXPORT unsigned CSharp_ScanDataHighLevelSdkC_NO_STATION_get() {
  return NO_STATION;
}

SWIGEXPORT void *CSharp_new_ScanDataHighLevelSdkC() {
  return new ScanDataHighLevelSdkC();
}

SWIGEXPORT void CSharp_delete_ScanDataHighLevelSdkC(void *jarg1) {
  delete (ScanDataHighLevelSdkC *)jarg1;
}

SWIGEXPORT int CSharp_ScanDataHighLevelSdkC_SetDatabase(void *jarg1, const char16_t *szDatabase) {
  if (IsNull(szDatabase)) return 0;
  return ((ScanDataHighLevelSdkC *)jarg1)->SetDatabase(ToUtf8(szDatabase));
}

SWIGEXPORT char *CSharp_ScanDataHighLevelSdkC_GetDatabase(void *jarg1) {
  return ReturnString(((ScanDataHighLevelSdkC *)jarg1)->GetDatabase().c_str());
}

SWIGEXPORT unsigned CSharp_ScanDataHighLevelSdkC_GetNumStations(void *jarg1) {
  return ((ScanDataHighLevelSdkC *)jarg1)->GetNumStations();
}

SWIGEXPORT char *CSharp_ScanDataHighLevelSdkC_GetStationName(void *jarg1, unsigned jarg2) {
  StationT *pStation = ((ScanDataHighLevelSdkC *)jarg1)->Station(jarg2);
  return ReturnString(pStation ? pStation->strName.c_str() : 0);
}

SWIGEXPORT unsigned CSharp_ScanDataHighLevelSdkC_GetStationUniqueId(void *jarg1, unsigned jarg2) {
  StationT *pStation = ((ScanDataHighLevelSdkC *)jarg1)->Station(jarg2);
  return pStation ? pStation->ulUniqueId : NO_STATION;
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SelectStation(void *jarg1, unsigned jarg2, int jarg3) {
  StationT *pStation = ((ScanDataHighLevelSdkC *)jarg1)->Station(jarg2);
  if (pStation) pStation->bSelected = jarg3 != 0;
}

SWIGEXPORT int CSharp_ScanDataHighLevelSdkC_IsStationSelected(void *jarg1, unsigned jarg2) {
  StationT *pStation = ((ScanDataHighLevelSdkC *)jarg1)->Station(jarg2);
  return pStation && pStation->bSelected;
}

SWIGEXPORT int CSharp_ScanDataHighLevelSdkC_SetScanTrafo(void *jarg1, unsigned jarg2,
  double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8,
  double jarg9, double jarg10, double jarg11) {
  StationT *pStation = ((ScanDataHighLevelSdkC *)jarg1)->Station(jarg2);
  if (!pStation) return RC_INVALIDPARAM;
  const double adTrafo[] = { jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9, jarg10, jarg11 };
  std::copy(adTrafo, adTrafo + 9, pStation->adTrafo);
  return RC_OK;
}

SWIGEXPORT int CSharp_ScanDataHighLevelSdkC_GetScanTrafo(void *jarg1, unsigned jarg2,
  double *jarg3, double *jarg4, double *jarg5, double *jarg6, double *jarg7, double *jarg8,
  double *jarg9, double *jarg10, double *jarg11) {
  StationT *pStation = ((ScanDataHighLevelSdkC *)jarg1)->Station(jarg2);
  if (!pStation) return RC_INVALIDPARAM;
  double *const apdTrafo[] = { jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9, jarg10, jarg11 };
  for (int i = 0; i < 9; ++i) *apdTrafo[i] = pStation->adTrafo[i];
  return RC_OK;
}

SWIGEXPORT int CSharp_ScanDataHighLevelSdkC_Generate__SWIG_0(void *jarg1, const char16_t *szHeXmlFile, int jarg3) {
  if (IsNull(szHeXmlFile)) return 0;
  return ((ScanDataHighLevelSdkC *)jarg1)->Generate(ToUtf8(szHeXmlFile), jarg3 != 0);
}

SWIGEXPORT int CSharp_ScanDataHighLevelSdkC_Generate__SWIG_1(void *jarg1, const char16_t *szHeXmlFile) {
  return CSharp_ScanDataHighLevelSdkC_Generate__SWIG_0(jarg1, szHeXmlFile, 0);
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(void *jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6) {
  ((ScanDataHighLevelSdkC *)jarg1)->SetOutputUnits(jarg2, jarg3, jarg4, jarg5, jarg6);
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(void *jarg1, int jarg2, int jarg3, int jarg4, int jarg5) {
  ((ScanDataHighLevelSdkC *)jarg1)->SetOutputUnits(jarg2, jarg3, jarg4, jarg5);
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(void *jarg1, int jarg2, int jarg3, int jarg4) {
  ((ScanDataHighLevelSdkC *)jarg1)->SetOutputUnits(jarg2, jarg3, jarg4);
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(void *jarg1, int jarg2, int jarg3) {
  ((ScanDataHighLevelSdkC *)jarg1)->SetOutputUnits(jarg2, jarg3);
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(void *jarg1, int jarg2) {
  ((ScanDataHighLevelSdkC *)jarg1)->SetOutputUnits(jarg2);
}

SWIGEXPORT void CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5(void *jarg1) {
  ((ScanDataHighLevelSdkC *)jarg1)->SetOutputUnits();
}
