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
		private readonly ParcelData _parcelData = new ParcelData();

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

		public override IComponentData UnderlyingDataStore
		{
			get { return _parcelData; }
		}

		/// <summary>
		/// The record of a parcel.
		/// </summary>
		[Serializable]
		public class ParcelData : ComponentData<ParcelData>
		{
			public int PRCLKEY;

			public ParcelData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "PRCLKEY" ? 0 : -1;
			}

			protected override void Copy(ParcelData from, ParcelData to)
			{
				to.PRCLKEY = from.PRCLKEY;
			}
		}
	}

	/// <summary>
	/// An address, table ADDRESS.
	/// </summary>
	[Serializable]
	public class Address : KeyRecord, IAddress
	{
		private readonly AddressData _addressData = new AddressData();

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

		public override IComponentData UnderlyingDataStore
		{
			get { return _addressData; }
		}

		/// <summary>
		/// The record of an address.
		/// </summary>
		[Serializable]
		public class AddressData : ComponentData<AddressData>
		{
			public int ADDRKEY;

			public AddressData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "ADDRKEY" ? 0 : -1;
			}

			protected override void Copy(AddressData from, AddressData to)
			{
				to.ADDRKEY = from.ADDRKEY;
			}
		}
	}
}
