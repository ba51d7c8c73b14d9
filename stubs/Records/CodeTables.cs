// Stand-ins for the County, SubDivision and ContactCapacityCode code tables of other parts of the
// product, which the property and its contact links refer to; their table descriptions come from
// CodeRecord.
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

	/// <summary>The capacity in which a contact is linked to a property.</summary>
	public interface IContactCapacityCode : IComponentCode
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

	/// <summary>
	/// The capacity in which a contact is linked to a property.
	/// </summary>
	[Serializable]
	public class ContactCapacityCode : CodeRecord, IContactCapacityCode
	{
		public ContactCapacityCode() : base("CONTACTCAPACITYCODE", "ContactCapacityCode")
		{
		}

		public ContactCapacityCode(SerializationInfo info, StreamingContext context) : base(info, context, "CONTACTCAPACITYCODE", "ContactCapacityCode")
		{
		}
	}
}
