/*
 * Tests the wrapper against a small text database of "id;name" lines. xUnit makes a new instance
 * for each test, so each test gets its own temporary folder and SDK object, and Dispose removes
 * both. Open fills the database, and Generate writes and reads back the XML.
 */
using System;
using System.IO;
using ScanDataHighLevelSdk;
using Xunit;

public class ScanDataHighLevelSdkCTests : IDisposable {
  readonly string dir = Directory.CreateTempSubdirectory().FullName;
  readonly ScanDataHighLevelSdkC sdk = new ScanDataHighLevelSdkC();

  /// <summary>
  /// Index 0 is station 101 "North wall" and index 1 is 202 "South &lt;gate&gt;"; the angle
  /// brackets test XML escaping.
  /// </summary>
  string Open() {
    string database = Path.Combine(dir, "stations.txt");
    File.WriteAllText(database, "101;North wall\n202;South <gate>\n");
    Assert.Equal(RcT.RC_OK, sdk.SetDatabase(database));
    return database;
  }

  string Generate() {
    // The test expects a bare file name to land next to the database file.
    Assert.Equal(RcT.RC_OK, sdk.Generate("out.xml"));
    return File.ReadAllText(Path.Combine(dir, "out.xml"));
  }

  public void Dispose() {
    sdk.Dispose();
    Directory.Delete(dir, true);
  }

  [Fact]
  public void OpensDatabase() {
    Assert.Equal(Open(), sdk.GetDatabase());
  }

  [Fact]
  public void ListsStations() {
    Open();
    Assert.Equal((2u, "South <gate>", 202u), (sdk.GetNumStations(), sdk.GetStationName(1), sdk.GetStationUniqueId(1)));
  }

  [Fact]
  public void SelectsStations() {
    Open();
    sdk.SelectStation(1, true);
    Assert.Equal((false, true), (sdk.IsStationSelected(0), sdk.IsStationSelected(1)));
    sdk.SelectStation(1, false);
    Assert.False(sdk.IsStationSelected(1));
  }

  [Fact]
  public void SetsScanTrafo() {
    Open();
    sdk.SetScanTrafo(1, 1, 2, 3, 0.4, 0.5, 0.6, 7, 8, 9, true);
    // The out values follow the set order, so dx, dz, rx and sz are the 1st, 3rd, 4th and 9th
    // values (1, 3, 0.4, 9).
    sdk.GetScanTrafo(1, out double dx, out _, out double dz, out double rx, out _, out _, out _, out _, out double sz, out bool clockwise);
    Assert.Equal((1, 3, 0.4, 9, true), (dx, dz, rx, sz, clockwise));
    // Leaving out the bool is expected to read back as false.
    sdk.SetScanTrafo(1, 1, 2, 3, 0.4, 0.5, 0.6, 7, 8, 9);
    sdk.GetScanTrafo(1, out _, out _, out _, out _, out _, out _, out _, out _, out _, out clockwise);
    Assert.False(clockwise);
  }

  [Fact]
  public void SetsOutputUnits() {
    Open();
    sdk.SelectStation(0, true);
    // 0.3048 m is 1 foot and π radians is 180 degrees, giving deltaX="1" and rotX="180" below.
    sdk.SetScanTrafo(0, 0.3048, 0, 0, Math.PI, 0, 0, 1, 1, 1);
    sdk.SetOutputUnits(UnitLinearT.UL_Foot, UnitAngleT.UA_DecimalDegrees);
    string xml = Generate();
    Assert.Contains("linear=\"foot\" angle=\"decimal degrees\"", xml);
    Assert.Contains("deltaX=\"1\"", xml);
    Assert.Contains("rotX=\"180\"", xml);
  }

  [Fact]
  public void SetsHeXmlVersion() {
    Open();
    sdk.SetHeXMLVersion(HeXmlVersionT.HeXmlVer_1_7);
    Assert.Contains("HeXML-1.7\" version=\"1.7\"", Generate());
  }

  [Fact]
  public void GeneratesSelectedStations() {
    Open();
    sdk.SelectStation(1, true);
    string xml = Generate(), given = Path.Combine(dir, "given.xml");
    Assert.Contains("name=\"South &lt;gate&gt;\" uniqueId=\"202\"", xml);
    Assert.DoesNotContain("North", xml);
    Assert.Equal(RcT.RC_OK, sdk.Generate(given, true));
    Assert.Equal(xml, File.ReadAllText(given));
  }

  [Fact]
  public void DisposesTwice() {
    // A second Dispose must not throw; the class Dispose then calls it a third time.
    sdk.Dispose();
    sdk.Dispose();
  }

  [Fact]
  public void NoDatabaseGivesCodes() {
    Assert.Equal(RcT.RC_NOTINIT, sdk.Generate("out.xml"));
    Assert.Equal(RcT.RC_FILENOTFOUND, sdk.SetDatabase(Path.Combine(dir, "missing.txt")));
  }

  [Fact]
  public void NullNamesThrowOnce() {
    // After each expected throw, later calls succeed, so the parked exception is cleared once it
    // has been thrown.
    Assert.Throws<ArgumentNullException>(() => sdk.SetDatabase(null));
    Open();
    Assert.Throws<ArgumentNullException>(() => sdk.Generate(null, true));
    Generate();
  }

  [Fact]
  public void IndexPastLastStationIsRefused() {
    Open();
    // With two stations, index 2 is one past the last.
    Assert.Equal(RcT.RC_INVALIDPARAM, sdk.SetScanTrafo(2, 0, 0, 0, 0, 0, 0, 1, 1, 1, false));
    Assert.Equal(RcT.RC_INVALIDPARAM, sdk.GetScanTrafo(2, out _, out _, out _, out _, out _, out _, out _, out _, out _));
    Assert.Equal(ScanDataHighLevelSdkC.NO_STATION, sdk.GetStationUniqueId(2));
  }
}
