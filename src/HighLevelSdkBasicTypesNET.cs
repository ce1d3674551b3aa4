/*
 * Declares the units, return codes and HeXML and LandXML versions used by the wrapper. Only the
 * first member of each enum is given a value. Every other member is its predecessor plus one, so
 * values follow declaration order.
 */
namespace ScanDataHighLevelSdk {

public enum UnitPressureT { 
  UP_HPA = 0,
  UP_Millibars,
  UP_mmHG,
  UP_MillimetersHG,
  UP_InchHG,
} ;

public enum UnitTemperatureT { 
  UT_Celsius = 0,
  UT_Fahrenheit,
  UT_Kelvin,
} ;

public enum UnitLinearT { 
  UL_Undefined = 0,
  UL_Milimeter,
  UL_Centimeter,
  UL_Meter,
  UL_Kilometer,
  UL_Foot,
  UL_USFoot,
  UL_Inch,
  UL_Mile,
} ;

public enum UnitAreaT { 
  UA_SqrMeter = 0,
  UA_IntAcre,
  UA_USAcre,
  UA_Hectare,
  UA_SqrIntFoot,
  UA_SqrUSFoot,
} ;

public enum UnitVolumeT { 
  UV_CubicMeter = 0,
  UV_CubicIntFoot,
  UV_CubicUSFoot,
  UV_CubicUSYard
} ;

public enum UnitAngleT { 
  UA_Undefined = 0,
  UA_Radians,
  UA_Gons,
  UA_DecimalDegrees,
  UA_Decimal_dd_mm_ss
} ;

/// <summary>
/// Native results are cast to this enum, so RC_OK is 0 and each later code is its position in the
/// list. Inserting a member here renumbers every code after it.
/// </summary>
public enum RcT { 
  RC_OK = 0,
  RC_INVALIDPARAM,
  RC_UNDEFINED,
  RC_NOTOK,
  RC_ABORT,
  RC_NOTIMPLEMENTED,
  RC_NOTAVAILABLE,
  RC_NOTALLOWED,
  RC_FATAL,
  RC_NOTINIT,
  RC_FILENOTFOUND,
  RC_FILENOTWRITABLE,
  RC_DBNOTOK,
} ;

/// <summary>
/// With no explicit values, HeXmlVer_1_6 is 0 and HeXmlVer_NotSupported is 4; SetHeXMLVersion
/// passes these as int.
/// </summary>
public enum HeXmlVersionT {
    HeXmlVer_1_6,
    HeXmlVer_1_7,
    HeXmlVer_1_8,
    HeXmlVer_1_9,	
    HeXmlVer_NotSupported
} ;

public enum LandXmlVersionT {
    LandXmlVer_1_0,
    LandXmlVer_1_1,
    LandXmlVer_1_2,
    LandXmlVer_1_5
} ;

}
