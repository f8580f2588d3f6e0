/*
 * Holds the version string that the package reports, after a "v" prefix, as its product ID.
 */
namespace MideDex.VTSPackage
{
	static class Version
	{
		public const string version = "1.2.0";
	}
}
