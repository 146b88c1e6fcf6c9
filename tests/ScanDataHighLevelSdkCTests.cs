/*
 * xUnit tests fix the behaviour of the SDK wrapper: database loading and its failures, station
 * lookup by index, selection, per-station scan transformations, and HeXML generation with unit
 * conversion. xUnit builds a new class instance for each test, so every test has its own temporary
 * folder and SDK object. Helpers write a three-station database, reload generated XML from that
 * folder, and collect the nine out-values of GetScanTrafo into an array.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ScanDataHighLevelSdk.Tests
{
    /// <summary>
    /// One test a job of ScanDataHighLevelSdkC, each on a database written into its own temporary
    /// folder and run against the native stand-in in stubs/.
    /// </summary>
    public class ScanDataHighLevelSdkCTests : IDisposable
    {
        readonly string szFolder = Directory.CreateTempSubdirectory().FullName;
        readonly ScanDataHighLevelSdkC sdk = new ScanDataHighLevelSdkC();

        /// <summary>
        /// The SDK is disposed first; then the folder and every file written into it are deleted
        /// recursively.
        /// </summary>
        public void Dispose() {
            sdk.Dispose();
            Directory.Delete(szFolder, true);
        }

        /// <summary>
        /// Each line is a unique id followed by a name, which may hold spaces; the ampersand and
        /// umlaut come back unchanged in the XML.
        /// </summary>
        string WriteDatabase(string szText = "7 North\n12 Hut & Mast\n3 Süd\n") {
            string szDatabase = Path.Combine(szFolder, "Stationsdatenbank-ä.txt");
            File.WriteAllText(szDatabase, szText);
            return szDatabase;
        }

        XElement LoadHeXml(string szFile) {
            return XDocument.Load(Path.Combine(szFolder, szFile)).Root;
        }

        /// <summary>
        /// Array elements can serve as out-arguments, so the nine values land in adTrafo[0] to
        /// adTrafo[8] in signature order.
        /// </summary>
        RcT GetScanTrafo(uint ulIndex, double[] adTrafo) {
            return sdk.GetScanTrafo(ulIndex, out adTrafo[0], out adTrafo[1], out adTrafo[2],
                out adTrafo[3], out adTrafo[4], out adTrafo[5], out adTrafo[6], out adTrafo[7], out adTrafo[8]);
        }

        static string[] Values(XElement element) {
            return element.Attributes().Select(a => a.Value).ToArray();
        }

        [Fact]
        public void SetDatabaseKeepsOnlyADatabaseThatLoads() {
            Assert.Equal("", sdk.GetDatabase());
            string szDatabase = WriteDatabase();
            Assert.Equal(RcT.RC_OK, sdk.SetDatabase(szDatabase));
            Assert.Equal(szDatabase, sdk.GetDatabase());

            // A failed load also drops the database that loaded before.
            Assert.Equal(RcT.RC_FILENOTFOUND, sdk.SetDatabase(Path.Combine(szFolder, "missing.txt")));
            Assert.Equal("", sdk.GetDatabase());

            sdk.SetDatabase(szDatabase);
            // Rewriting the file so that one line starts with the name ("South 3") makes the
            // reload fail, which also clears the station count.
            WriteDatabase("7 North\nSouth 3\n");
            Assert.Equal(RcT.RC_DBNOTOK, sdk.SetDatabase(szDatabase));
            Assert.Equal("", sdk.GetDatabase());
            Assert.Equal(0u, sdk.GetNumStations());

            Assert.Throws<ArgumentNullException>(() => sdk.SetDatabase(null));
        }

        [Fact]
        public void StationsAreListedInFileOrder() {
            sdk.SetDatabase(WriteDatabase());
            Assert.Equal(3u, sdk.GetNumStations());
            Assert.Equal(new[] { "North", "Hut & Mast", "Süd" }, new uint[] { 0, 1, 2 }.Select(sdk.GetStationName));
            Assert.Equal(new uint[] { 7, 12, 3 }, new uint[] { 0, 1, 2 }.Select(sdk.GetStationUniqueId));
            // Index 3 is one past the last station: the name comes back null and the id as
            // NO_STATION.
            Assert.Null(sdk.GetStationName(3));
            Assert.Equal(0xFFFFFFFFu, ScanDataHighLevelSdkC.NO_STATION);
            Assert.Equal(ScanDataHighLevelSdkC.NO_STATION, sdk.GetStationUniqueId(3));
        }

        [Fact]
        public void StationsAreSelectedAndDeselected() {
            sdk.SetDatabase(WriteDatabase());
            sdk.SelectStation(0, true);
            sdk.SelectStation(2, true);
            sdk.SelectStation(0, false);
            // Out-of-range index 3 is ignored, and the deselection undoes station 0, so only
            // station 2 stays selected.
            sdk.SelectStation(3, true);
            Assert.Equal(new[] { false, false, true, false }, new uint[] { 0, 1, 2, 3 }.Select(sdk.IsStationSelected));
        }

        [Fact]
        public void ScanTrafoIsReadBackInTheOrderItIsSet() {
            sdk.SetDatabase(WriteDatabase());
            Assert.Equal(RcT.RC_OK, sdk.SetScanTrafo(1, 1, 2, 3, 4, 5, 6, 7, 8, 9));
            double[] adTrafo = new double[9];
            Assert.Equal(RcT.RC_OK, GetScanTrafo(1, adTrafo));
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, adTrafo);
            GetScanTrafo(0, adTrafo);
            // A station given no trafo reads back six zeros followed by three ones.
            Assert.Equal(new double[] { 0, 0, 0, 0, 0, 0, 1, 1, 1 }, adTrafo);

            Assert.Equal(RcT.RC_INVALIDPARAM, sdk.SetScanTrafo(3, 1, 2, 3, 4, 5, 6, 7, 8, 9));
            Assert.Equal(RcT.RC_INVALIDPARAM, GetScanTrafo(3, adTrafo));
        }

        [Fact]
        public void GenerateWritesTheSelectedStationsInTheOutputUnits() {
            Assert.Throws<ArgumentNullException>(() => sdk.Generate(null, true));
            // Without a database, Generate reports RC_NOTINIT.
            Assert.Equal(RcT.RC_NOTINIT, sdk.Generate("out.xml"));

            string szDatabase = WriteDatabase();
            sdk.SetDatabase(szDatabase);
            sdk.SelectStation(1, true);
            sdk.SelectStation(2, true);
            // Worked numbers for the assertions below: 1.5, -2 and 0.25 become 1500, -2000 and 250
            // in millimetres; pi/2 and 45.5 degrees become 90 and 45.3 in dd.mm.ss, since 45.5
            // degrees is 45°30'; the last three values pass through unchanged.
            sdk.SetScanTrafo(1, 1.5, -2, 0.25, Math.PI / 2, 45.5 * Math.PI / 180, 0, 1, 1, 2);
            sdk.SetOutputUnits(UnitLinearT.UL_Milimeter, UnitAngleT.UA_Decimal_dd_mm_ss, UnitAngleT.UA_Gons,
                UnitTemperatureT.UT_Kelvin, UnitPressureT.UP_InchHG);
            // A bare file name is written beside the database, which is where LoadHeXml reads it.
            Assert.Equal(RcT.RC_OK, sdk.Generate("out.xml"));

            XElement hexml = LoadHeXml("out.xml");
            Assert.Equal(szDatabase, (string)hexml.Attribute("database"));
            Assert.Equal(new[] { "millimeter", "decimal dd.mm.ss", "grads", "kelvin", "inHG" }, Values(hexml.Element("Units")));
            Assert.Equal(new[] { "Hut & Mast 12", "Süd 3" },
                hexml.Elements("Station").Select(e => e.Attribute("name").Value + " " + e.Attribute("uniqueId").Value));
            Assert.Equal(new[] { "1500", "-2000", "250", "90", "45.3", "0", "1", "1", "2" },
                Values(hexml.Element("Station").Element("ScanTrafo")));

            Assert.Equal(RcT.RC_OK, sdk.Generate(Path.Combine(szFolder, "absolute.xml"), true));
            Assert.Equal(2, LoadHeXml("absolute.xml").Elements("Station").Count());
            // A path into a folder that does not exist yields RC_FILENOTWRITABLE.
            Assert.Equal(RcT.RC_FILENOTWRITABLE, sdk.Generate(Path.Combine(szFolder, "missing", "out.xml"), true));
        }

        [Fact]
        public void AShorterSetOutputUnitsResetsTheUnitsItLeavesOut() {
            sdk.SetDatabase(WriteDatabase());
            sdk.SelectStation(0, true);
            sdk.SetScanTrafo(0, 1, 0, 0, Math.PI, 0, 0, 1, 1, 1);
            sdk.SetOutputUnits(UnitLinearT.UL_Foot, UnitAngleT.UA_Gons, UnitAngleT.UA_Gons,
                UnitTemperatureT.UT_Kelvin, UnitPressureT.UP_InchHG);
            // UL_Undefined drops linearUnit from the Units element. The unit arguments left out
            // fall back to decimal degrees, celsius and HPA, so kelvin and inHG are not kept.
            sdk.SetOutputUnits(UnitLinearT.UL_Undefined, UnitAngleT.UA_Radians);
            sdk.Generate("out.xml");

            XElement hexml = LoadHeXml("out.xml");
            Assert.Equal(new[] { "angularUnit=radians", "latLongAngularUnit=decimal degrees", "temperatureUnit=celsius", "pressureUnit=HPA" },
                hexml.Element("Units").Attributes().Select(a => a.Name + "=" + a.Value));
            // With no linear unit the 1 stays 1, and pi in radians is written with 15 significant
            // digits.
            Assert.Equal(new[] { "1", "0", "0", "3.14159265358979" }, Values(hexml.Element("Station").Element("ScanTrafo")).Take(4));
        }
    }
}
