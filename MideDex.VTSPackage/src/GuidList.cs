/*
 * Holds the package and command-set GUID strings, plus the command-set GUID parsed once into a
 * Guid.
 */
using System;

namespace MideDex.VTSPackage
{
    static class GuidList
    {
        public const string guidVTSPackagePkgString = "d82b469b-d462-4c6d-994a-4e157bcd1d4a";
        public const string guidVTSPackageCmdSetString = "7738de20-b9ba-46f1-a823-dac51158f2f9";
        public static readonly Guid guidVTSPackageCmdSet = new Guid(guidVTSPackageCmdSetString);
    };
}
