/*
 * Control runs in a fixed order: the database must load before stations can be counted and
 * selected, and the units are set before Generate writes the file. Any non-RC_OK result is printed
 * and turned into exit code 1.
 */
using System;
namespace ScanDataHighLevelSdk
{
    /// <summary>
    /// Example DATABASE HEXMLFILE: lists the stations of DATABASE, selects them all and writes
    /// them into HEXMLFILE in millimetres and gons.
    /// </summary>
    class Program
    {
        static int Main(string[] args) {
            if (args.Length != 2) {
                Console.WriteLine("usage: Example DATABASE HEXMLFILE");
                return 1;
            }
            // The using block disposes the SDK on every path out of it, including the early return
            // after a failed load.
            using (ScanDataHighLevelSdkC sdk = new ScanDataHighLevelSdkC()) {
                RcT rc = sdk.SetDatabase(args[0]);
                if (rc != RcT.RC_OK) {
                    Console.WriteLine(rc);
                    return 1;
                }
                for (uint ulIndex = 0; ulIndex < sdk.GetNumStations(); ulIndex++) {
                    Console.WriteLine("{0} {1} {2}", ulIndex, sdk.GetStationUniqueId(ulIndex), sdk.GetStationName(ulIndex));
                    sdk.SelectStation(ulIndex, true);
                }
                // Only the linear and first angular unit are passed; in the tests, leaving later
                // unit arguments out resets them to their defaults.
                sdk.SetOutputUnits(UnitLinearT.UL_Milimeter, UnitAngleT.UA_Gons);
                rc = sdk.Generate(args[1], true);
                Console.WriteLine(rc);
                return rc == RcT.RC_OK ? 0 : 1;
            }
        }
    }
}
