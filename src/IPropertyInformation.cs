using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Property
{
	/// <summary>
	/// A version of a property record.
	/// </summary>
	public interface IPropertyInformationBase : IComponent
	{
		int PropertyKey { get; set; }
		DateTime ExpireDate { set; }
		short Version { set; }
		bool IsCurrent { set; }
		IProperty_ParcelCollection Property_Parcels { get; }
		IPropertyInformationContactCollection PropertyInformationContactLinks { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
	}

	/// <summary>
	/// A version of a property record.
	/// </summary>
	public interface IPropertyInformation : IPropertyInformationBase
	{
	}

	/// <summary>
	/// A list of property records.
	/// </summary>
	public interface IPropertyInformationCollectionBase
	{
	}

	/// <summary>
	/// A list of property records.
	/// </summary>
	public interface IPropertyInformationCollection : IPropertyInformationCollectionBase, IEnumerable
	{
	}

	/// <summary>
	/// The link from a property to a parcel.
	/// </summary>
	public interface IProperty_ParcelBase : IComponent
	{
		IParcel ParcelKey { get; set; }
	}

	/// <summary>
	/// The link from a property to a parcel.
	/// </summary>
	public interface IProperty_Parcel : IProperty_ParcelBase
	{
	}

	/// <summary>
	/// The parcel links of a property.
	/// </summary>
	public interface IProperty_ParcelCollectionBase : IComponent
	{
		int PropertyKey { set; }
	}

	/// <summary>
	/// The parcel links of a property.
	/// </summary>
	public interface IProperty_ParcelCollection : IProperty_ParcelCollectionBase, IEnumerable
	{
		Result Add(IComponent child);
	}

	/// <summary>
	/// The link from a property to an address.
	/// </summary>
	public interface IPropertyAddressLinkBase : IComponent
	{
		IAddress AddressKey { get; set; }
	}

	/// <summary>
	/// The link from a property to an address.
	/// </summary>
	public interface IPropertyAddressLink : IPropertyAddressLinkBase
	{
	}

	/// <summary>
	/// The address links of a property.
	/// </summary>
	public interface IPropertyAddressLinkCollectionBase : IComponent
	{
		int PropertyKey { set; }
	}

	/// <summary>
	/// The address links of a property.
	/// </summary>
	public interface IPropertyAddressLinkCollection : IPropertyAddressLinkCollectionBase, IEnumerable
	{
		Result Add(IComponent child);
	}

	/// <summary>
	/// The link from a property to a contact, who may own part of it.
	/// </summary>
	public interface IPropertyInformationContactBase : IComponent
	{
		Welririx.Resources.IContact ContactKey { get; set; }
		bool IsPrimaryOwner { get; }
		double OwnPercent { get; }
		DateTime OwnFromDate { get; }
		DateTime OwnToDate { get; }
	}

	/// <summary>
	/// The link from a property to a contact, who may own part of it.
	/// </summary>
	public interface IPropertyInformationContact : IPropertyInformationContactBase
	{
	}

	/// <summary>
	/// The contact links of a property.
	/// </summary>
	public interface IPropertyInformationContactCollectionBase : IComponent
	{
		int PropertyKey { set; }
	}

	/// <summary>
	/// The contact links of a property.
	/// </summary>
	public interface IPropertyInformationContactCollection : IPropertyInformationContactCollectionBase, IEnumerable
	{
		Result Add(IComponent child);
	}

	/// <summary>
	/// The link from a property to an attachment.
	/// </summary>
	public interface IPropertyInformationAttachmentBase
	{
	}

	/// <summary>
	/// The link from a property to an attachment.
	/// </summary>
	public interface IPropertyInformationAttachment : IPropertyInformationAttachmentBase
	{
	}

	/// <summary>
	/// The attachment links of a property.
	/// </summary>
	public interface IPropertyInformationAttachmentCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>
	/// The attachment links of a property.
	/// </summary>
	public interface IPropertyInformationAttachmentCollection : IPropertyInformationAttachmentCollectionBase
	{
	}

	/// <summary>
	/// The link from a parent property to a child property.
	/// </summary>
	public interface IPropertyHierarchyBase : IComponent
	{
		IPropertyInformation ParentProperty { set; }
		IPropertyInformation ChildProperty { set; }
		DateTime EffectiveDate { set; }
		DateTime ExpireDate { set; }
	}

	/// <summary>
	/// The link from a parent property to a child property.
	/// </summary>
	public interface IPropertyHierarchy : IPropertyHierarchyBase
	{
	}

	/// <summary>
	/// The links from parent properties to child properties.
	/// </summary>
	public interface IPropertyHierarchyCollectionBase
	{
		int ParentProperty { set; }
		int ChildProperty { set; }
	}

	/// <summary>
	/// The links from parent properties to child properties.
	/// </summary>
	public interface IPropertyHierarchyCollection : IPropertyHierarchyCollectionBase
	{
	}
}
