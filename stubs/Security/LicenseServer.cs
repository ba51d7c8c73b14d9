// Stand-in for the product's licence server, which can't be had here. It holds no licences: it
// refuses every key, so a component that needs a system licence can't read or write the database.
namespace Welririx.Core.Security
{
	/// <summary>
	/// Tells whether the server holds a system licence.
	/// </summary>
	internal static class LicenseServer
	{
		/// <summary>
		/// Always false: this stand-in grants no licence.
		/// </summary>
		internal static bool IsLicensed(string license)
		{
			return false;
		}
	}
}
