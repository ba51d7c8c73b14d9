// Stand-ins for the parcel and address records of another part of the product, which the
// property's parcel and address links point at: only their keys.
namespace Welririx.Property
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>The key of a parcel.</summary>
	public interface IParcelBase
	{
		int ParcelKey { get; set; }
	}

	/// <summary>A parcel of land.</summary>
	public interface IParcel : IParcelBase, IComponent
	{
	}

	/// <summary>An address.</summary>
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
	}

	/// <summary>
	/// A parcel of land, table PARCEL.
	/// </summary>
	[Serializable]
	public class Parcel : KeyRecord, IParcel
	{
		public Parcel() : base("Property", "PARCEL", "Parcel", "PRCLKEY", "ParcelKey")
		{
		}

		public Parcel(SerializationInfo info, StreamingContext context) : base(info, context, "Property", "PARCEL", "Parcel", "PRCLKEY", "ParcelKey")
		{
		}

		public int ParcelKey
		{
			get { return Key; }
			set { Key = value; }
		}
	}

	/// <summary>
	/// An address, table ADDRESS.
	/// </summary>
	[Serializable]
	public class Address : KeyRecord, IAddress
	{
		public Address() : base("Property", "ADDRESS", "Address", "ADDRKEY", "AddressKey")
		{
		}

		public Address(SerializationInfo info, StreamingContext context) : base(info, context, "Property", "ADDRESS", "Address", "ADDRKEY", "AddressKey")
		{
		}

		public int AddressKey
		{
			get { return Key; }
			set { Key = value; }
		}
	}
}
