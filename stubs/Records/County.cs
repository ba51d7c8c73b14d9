// Stand-ins for the County and SubDivision code tables of another part of the product, which
// PropertyInformationBase refers to; their table descriptions come from CodeRecord.
namespace Welririx.Property
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>A county a property lies in.</summary>
	public interface ICounty : IComponentCode
	{
	}

	/// <summary>A subdivision a property lies in.</summary>
	public interface ISubDivision : IComponentCode
	{
	}

	/// <summary>
	/// A county a property lies in.
	/// </summary>
	[Serializable]
	public class County : CodeRecord, ICounty
	{
		public County() : base("COUNTY", "County")
		{
		}

		public County(SerializationInfo info, StreamingContext context) : base(info, context, "COUNTY", "County")
		{
		}
	}

	/// <summary>
	/// A subdivision a property lies in.
	/// </summary>
	[Serializable]
	public class SubDivision : CodeRecord, ISubDivision
	{
		public SubDivision() : base("SUBDIVISION", "SubDivision")
		{
		}

		public SubDivision(SerializationInfo info, StreamingContext context) : base(info, context, "SUBDIVISION", "SubDivision")
		{
		}
	}
}
