// Stand-in for the component framework's link components (Welririx.Core.Business), which are not
// in this repository: written from their callers in src/.
namespace Welririx.Core.Business
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// A component that links two records; its key is made of the keys of the two, as its
	/// ParentLinkages name them. It is stored once both ends exist.
	/// </summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// A collection of link components.
	/// </summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
