namespace Welririx.Property
{
	/// <summary>
	/// Names the property module shares.
	/// </summary>
	public static class Defines
	{
		/// <summary>
		/// The system licence that guards the module's system-wide lists.
		/// </summary>
		public const string SL_system = "SYSTEM";
	}
}
