// Stand-in for the component framework's visibility attribute (Welririx.Core.Attributes), which is
// not in this repository: written from its callers in src/.
namespace Welririx.Core.Attributes
{
	using System;

	/// <summary>
	/// Says how far outside the server a member may be seen. Abstract, so that
	/// [ClientVisibility(...)] binds to <see cref="ClientVisibilityAttribute"/>.
	/// </summary>
	public abstract class ClientVisibility : Attribute
	{
		/// <summary>
		/// Who may see the member.
		/// </summary>
		public enum VisibilityLevel
		{
			None, ReadOnly, Internal, Standard, Client, Full, Private, PrivateView, PublicProtected,
			ServerOnly, DeveloperVisible, Maintainable, Maintainer, COMPONENT
		}

		/// <summary>
		/// Who may see the member.
		/// </summary>
		public VisibilityLevel Level { get; protected set; }
	}

	/// <summary>
	/// Marks a member with the level of visibility it has outside the server.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class ClientVisibilityAttribute : ClientVisibility
	{
		public ClientVisibilityAttribute(VisibilityLevel level)
		{
			Level = level;
		}
	}
}
