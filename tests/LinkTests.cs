/*
 * Checks the four kinds of link from a property: parcels, addresses, contacts and attachments,
 * each kept in its own collection on the property. A link is added by taking a link component into
 * the property's collection and then storing the collection with Add(), either directly or through
 * the AddTo helper. Links are read back from a fresh property or from a collection filtered by the
 * linked record's key. The last two tests show that links to records never stored are refused with
 * a message code, and that a refused batch stores none of its links.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Links from a property to parcels, addresses, contacts and attachments.
	/// </summary>
	public class LinkTests : TestDatabase
	{
		[Fact]
		public void ParcelLinksAreAddedListedAndDeleted()
		{
			PropertyInformation property = AddProperty("P-1", "Farm");
			PropertyInformation neighbour = AddProperty("P-2", "Neighbour");
			// Parcels are added as blank records; only their generated keys matter to the links.
			Parcel north = AddRecord<Parcel>("Welririx.Property.Parcel");
			Parcel south = AddRecord<Parcel>("Welririx.Property.Parcel");

			foreach (Parcel parcel in new[] { north, south })
			{
				Property_Parcel link = New<Property_Parcel>("Welririx.Property.Property_Parcel");
				link.ParcelKey = parcel;
				// Add(link) only takes the link into the in-memory collection; nothing is written
				// until the collection's own Add() below.
				Assert.True(property.Property_Parcels.Add(link).IsSuccess);
			}
			Result result = property.Property_Parcels.Add();
			Assert.True(result.IsSuccess, result.ToString());
			Property_Parcel shared = New<Property_Parcel>("Welririx.Property.Property_Parcel");
			shared.ParcelKey = north;
			shared.PropertyKey = neighbour;
			// A link can also be stored on its own, giving the north parcel a second property,
			// which the filter by parcel below picks up.
			Assert.True(shared.Add().IsSuccess);

			PropertyInformation byId = New<PropertyInformation>("Welririx.Property.PropertyInformation");
			byId.PropertyID = "P-1";
			// Looking the property up by PropertyID instead of key yields the same links, in the
			// order they were added.
			List<IProperty_Parcel> links = Members<IProperty_Parcel>(byId.Property_Parcels);
			// ParcelKey on a link holds the parcel record, so the second ParcelKey reaches its
			// numeric key.
			Assert.Equal(new[] { north.ParcelKey, south.ParcelKey }, links.ConvertAll(l => l.ParcelKey.ParcelKey));
			Property_ParcelCollection onNorth = New<Property_ParcelCollection>("Welririx.Property.Property_ParcelCollection");
			// Filtered by parcel key, the collection spans properties and lists the farm and its
			// neighbour.
			onNorth.ParcelKey = north.ParcelKey;
			Assert.Equal(new[] { property.PropertyKey, neighbour.PropertyKey }, Members<Property_Parcel>(onNorth).ConvertAll(l => l.PropertyKey.PropertyKey));

			// Deleting the first listed link, the north parcel, leaves south and then the east
			// parcel added next.
			Assert.True(links[0].Delete().IsSuccess);
			Property_Parcel east = New<Property_Parcel>("Welririx.Property.Property_Parcel");
			east.ParcelKey = AddRecord<Parcel>("Welririx.Property.Parcel");
			Assert.True(AddTo(byId.Property_Parcels, east).IsSuccess);
			Assert.Equal(new[] { south.ParcelKey, east.ParcelKey.ParcelKey }, Members<IProperty_Parcel>(ReadProperty(property.PropertyKey).Property_Parcels).ConvertAll(l => l.ParcelKey.ParcelKey));
		}

		[Fact]
		public void AddressLinksAreAddedListedAndDeleted()
		{
			PropertyInformation property = AddProperty("P-1", "Shop");
			PropertyInformation other = AddProperty("P-2", "Other shop");
			Address front = AddRecord<Address>("Welririx.Property.Address");
			Address back = AddRecord<Address>("Welririx.Property.Address");
			LinkAddress(property, front);
			LinkAddress(property, back);
			// The front address is shared, so the filter by address below finds two properties.
			LinkAddress(other, front);

			List<IPropertyAddressLink> links = Members<IPropertyAddressLink>(ReadProperty(property.PropertyKey).PropertyAddressLinks);
			Assert.Equal(new[] { front.AddressKey, back.AddressKey }, links.ConvertAll(l => l.AddressKey.AddressKey));
			PropertyAddressLinkCollection atFront = New<PropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection");
			atFront.AddressKey = front.AddressKey;
			Assert.Equal(new[] { property.PropertyKey, other.PropertyKey }, Members<PropertyAddressLink>(atFront).ConvertAll(l => l.PropertyKey.PropertyKey));

			// Deleting the second link drops the back address and leaves the front one.
			Assert.True(links[1].Delete().IsSuccess);
			Assert.Equal(new[] { front.AddressKey }, Members<IPropertyAddressLink>(ReadProperty(property.PropertyKey).PropertyAddressLinks).ConvertAll(l => l.AddressKey.AddressKey));
		}

		[Fact]
		public void ContactLinksAreAddedListedChangedAndDeleted()
		{
			// The capacity code is needed later, when the link is changed to an owner.
			AddCode("Welririx.Property.ContactCapacityCode", "OWNER", "Owner", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			PropertyInformation property = AddProperty("P-1", "House");
			PropertyInformation other = AddProperty("P-2", "Other house");
			Contact anna = AddRecord<Contact>("Welririx.Resources.Contact");
			Contact ben = AddRecord<Contact>("Welririx.Resources.Contact");
			// Zero share, not primary and no end date: a plain link whose fields the update below
			// overwrites.
			LinkContact(property, anna, 0, false, NullDefault.DateTimeDefault);
			LinkContact(property, ben, 0, false, NullDefault.DateTimeDefault);
			LinkContact(other, anna, 0, false, NullDefault.DateTimeDefault);

			List<PropertyInformationContact> links = Members<PropertyInformationContact>(ReadProperty(property.PropertyKey).PropertyInformationContactLinks);
			Assert.Equal(new[] { anna.ContactKey, ben.ContactKey }, links.ConvertAll(l => l.ContactKey.ContactKey));
			PropertyInformationContactCollection ofAnna = New<PropertyInformationContactCollection>("Welririx.Property.PropertyInformationContactCollection");
			ofAnna.ContactKey = anna.ContactKey;
			Assert.Equal(new[] { property.PropertyKey, other.PropertyKey }, Members<PropertyInformationContact>(ofAnna).ConvertAll(l => l.PropertyKey.PropertyKey));

			PropertyInformationContact link = links[0];
			// Every owner field is changed at once and then checked after a fresh read, so each
			// one is shown to be stored by Update.
			link.OwnPercent = 37.5;
			link.IsPrimaryOwner = true;
			link.OwnFromDate = new DateTime(2001, 2, 3);
			link.OwnToDate = new DateTime(2031, 4, 5);
			link.IsExpired = true;
			link.ContactCapacity = Code<IContactCapacityCode>("Welririx.Property.ContactCapacityCode", "OWNER");
			Result result = link.Update();
			Assert.True(result.IsSuccess, result.ToString());
			PropertyInformationContact read = Members<PropertyInformationContact>(ReadProperty(property.PropertyKey).PropertyInformationContactLinks)[0];
			Assert.Equal(37.5, read.OwnPercent);
			Assert.True(read.IsPrimaryOwner);
			Assert.Equal(new DateTime(2001, 2, 3), read.OwnFromDate);
			Assert.Equal(new DateTime(2031, 4, 5), read.OwnToDate);
			Assert.True(read.IsExpired);
			Assert.Equal("OWNER", read.ContactCapacity.Code);

			Assert.True(read.Delete().IsSuccess);
			Assert.Equal(new[] { ben.ContactKey }, Members<PropertyInformationContact>(ReadProperty(property.PropertyKey).PropertyInformationContactLinks).ConvertAll(l => l.ContactKey.ContactKey));
		}

		[Fact]
		public void AttachmentLinksAreAddedListedChangedAndDeleted()
		{
			PropertyInformation property = AddProperty("P-1", "Barn");
			PropertyInformation other = AddProperty("P-2", "Other barn");
			Attachment plan = AddRecord<Attachment>("Welririx.Core.Attachments.Attachment");
			Attachment photo = AddRecord<Attachment>("Welririx.Core.Attachments.Attachment");
			LinkAttachment(property, plan);
			LinkAttachment(property, photo);
			LinkAttachment(other, plan);

			List<PropertyInformationAttachment> links = Members<PropertyInformationAttachment>((PropertyInformationAttachmentCollection)ReadProperty(property.PropertyKey).PropertyInformationAttachments);
			// The link's Attachment is cast to IAttachmentBase to reach its key.
			Assert.Equal(new[] { plan.AttachmentKey, photo.AttachmentKey }, links.ConvertAll(l => ((IAttachmentBase)l.Attachment).AttachmentKey));
			PropertyInformationAttachmentCollection ofPlan = New<PropertyInformationAttachmentCollection>("Welririx.Property.PropertyInformationAttachmentCollection");
			// The filter is set from the attachment's key and lists every property that links the
			// plan.
			ofPlan.Attachment = plan.AttachmentKey;
			Assert.Equal(new[] { property.PropertyKey, other.PropertyKey }, Members<PropertyInformationAttachment>(ofPlan).ConvertAll(l => l.PropertyKey.PropertyKey));

			links[1].IsDefault = "Y";
			Assert.True(links[1].Update().IsSuccess);
			List<PropertyInformationAttachment> read = Members<PropertyInformationAttachment>((PropertyInformationAttachmentCollection)ReadProperty(property.PropertyKey).PropertyInformationAttachments);
			// Only the updated link reads as "Y"; the other keeps "N", the value these links are
			// stored with.
			Assert.Equal(new[] { "N", "Y" }, read.ConvertAll(l => l.IsDefault));

			Assert.True(read[0].Delete().IsSuccess);
			Assert.Equal(new[] { photo.AttachmentKey }, Members<PropertyInformationAttachment>((PropertyInformationAttachmentCollection)ReadProperty(property.PropertyKey).PropertyInformationAttachments).ConvertAll(l => ((IAttachmentBase)l.Attachment).AttachmentKey));
		}

		[Fact]
		public void LinksToRecordsNotInTheDatabaseAreRefused()
		{
			PropertyInformation property = AddProperty("P-1", "House");
			Property_Parcel parcel = New<Property_Parcel>("Welririx.Property.Property_Parcel");
			// Each linked record is made with key 99 but never added, so it is absent from this
			// test's fresh database.
			parcel.ParcelKey = Missing<Parcel>("Welririx.Property.Parcel", p => p.ParcelKey = 99);
			PropertyAddressLink address = New<PropertyAddressLink>("Welririx.Property.PropertyAddressLink");
			address.AddressKey = Missing<Address>("Welririx.Property.Address", a => a.AddressKey = 99);
			PropertyInformationContact contact = New<PropertyInformationContact>("Welririx.Property.PropertyInformationContact");
			contact.ContactKey = Missing<Contact>("Welririx.Resources.Contact", c => c.ContactKey = 99);
			PropertyInformationAttachment attachment = New<PropertyInformationAttachment>("Welririx.Property.PropertyInformationAttachment");
			attachment.Attachment = Missing<Attachment>("Welririx.Core.Attachments.Attachment", a => a.AttachmentKey = 99);

			// Each kind of link is refused with its own message code when AddTo tries to store it.
			Assert.Contains(3773000L, Codes(AddTo(property.Property_Parcels, parcel)));
			Assert.Contains(3774001L, Codes(AddTo(property.PropertyAddressLinks, address)));
			Assert.Contains(3789001L, Codes(AddTo(property.PropertyInformationContactLinks, contact)));
			// PropertyInformationAttachments has to be cast to IComponent for AddTo, and below to
			// IEnumerable for Members.
			Assert.Contains(3782001L, Codes(AddTo((IComponent)property.PropertyInformationAttachments, attachment)));
			PropertyInformation read = ReadProperty(property.PropertyKey);
			// A fresh read shows that none of the four refused links reached the database.
			Assert.Empty(Members<object>(read.Property_Parcels));
			Assert.Empty(Members<object>(read.PropertyAddressLinks));
			Assert.Empty(Members<object>(read.PropertyInformationContactLinks));
			Assert.Empty(Members<object>((System.Collections.IEnumerable)read.PropertyInformationAttachments));
		}

		[Fact]
		public void LinksTakenInAreStoredTogetherOrNotAtAll()
		{
			PropertyInformation property = AddProperty("P-1", "Farm");
			Property_Parcel stored = New<Property_Parcel>("Welririx.Property.Property_Parcel");
			stored.ParcelKey = AddRecord<Parcel>("Welririx.Property.Parcel");
			Property_Parcel missing = New<Property_Parcel>("Welririx.Property.Property_Parcel");
			missing.ParcelKey = Missing<Parcel>("Welririx.Property.Parcel", p => p.ParcelKey = 99);
			// Both links are only taken in here; storing happens in the single Add() below.
			property.Property_Parcels.Add(stored);
			property.Property_Parcels.Add(missing);

			Result result = property.Property_Parcels.Add();

			Assert.Contains(3773000L, Codes(result));
			// The valid link is not stored either: one bad link makes the whole Add() write
			// nothing.
			Assert.False(stored.IsLoaded);
			Assert.Empty(Members<object>(ReadProperty(property.PropertyKey).Property_Parcels));
		}

		#region Helpers
		/// <summary>
		/// Takes a new address link into the property's collection and stores it, failing the test
		/// if either step is refused.
		/// </summary>
		private static void LinkAddress(PropertyInformation property, Address address)
		{
			PropertyAddressLink link = New<PropertyAddressLink>("Welririx.Property.PropertyAddressLink");
			link.AddressKey = address;
			Assert.True(AddTo(property.PropertyAddressLinks, link).IsSuccess);
		}

		/// <summary>
		/// Same steps for an attachment link; the collection needs the cast to IComponent to reach
		/// AddTo.
		/// </summary>
		private static void LinkAttachment(PropertyInformation property, Attachment attachment)
		{
			PropertyInformationAttachment link = New<PropertyInformationAttachment>("Welririx.Property.PropertyInformationAttachment");
			link.Attachment = attachment;
			Assert.True(AddTo((IComponent)property.PropertyInformationAttachments, link).IsSuccess);
		}

		/// <summary>
		/// Makes a component of the given moniker and sets its key through the callback without
		/// adding it, so the key names no stored record in the test's fresh database.
		/// </summary>
		private static T Missing<T>(string moniker, Action<T> setKey)
		{
			T record = New<T>(moniker);
			setKey(record);
			return record;
		}
		#endregion
	}
}
