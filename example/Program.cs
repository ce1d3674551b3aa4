using System;
using ScanDataHighLevelSdk;

// Opens the scan database given, lists and selects its stations and writes their HeXML file.
using var sdk = new ScanDataHighLevelSdkC();
RcT rc = sdk.SetDatabase(args[0]);
if (rc != RcT.RC_OK) {
  Console.WriteLine("SetDatabase: " + rc);
  return 1;
}
for (uint i = 0; i < sdk.GetNumStations(); i++) {
  Console.WriteLine(i + ": " + sdk.GetStationUniqueId(i) + " " + sdk.GetStationName(i));
  sdk.SelectStation(i, true);
}
sdk.SetScanTrafo(0, 1.5, -2, 0.25, 0, 0, Math.PI / 2, 1, 1, 1, true);
sdk.SetOutputUnits(UnitLinearT.UL_Foot, UnitAngleT.UA_DecimalDegrees);
sdk.SetHeXMLVersion(HeXmlVersionT.HeXmlVer_1_8);
rc = sdk.Generate(args[1], true);
Console.WriteLine("Generate " + args[1] + ": " + rc);
return rc == RcT.RC_OK ? 0 : 1;
