/*
 * Tests versioning of a property: which linked contacts count as current owners, making a new
 * version that copies the record with its parcel, address and contact links, and making an older
 * version current again. A new version, or a change of current version, expires the other row, so
 * the tests read both rows back. Failures are provoked by deleting a record the property refers to
 * after it is linked. The tests then check that such a failure leaves every row and link as it
 * was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Current owners, new versions of a property and the current version.
	/// </summary>
	public class VersionTests : TestDatabase
	{
		[Fact]
		public void CurrentOwnersAreTheEffectiveOwners()
		{
			PropertyInformation property = AddProperty("P-1", "House");
			Contact primary = AddRecord<Contact>("Welririx.Resources.Contact");
			Contact half = AddRecord<Contact>("Welririx.Resources.Contact");
			Contact former = AddRecord<Contact>("Welririx.Resources.Contact");
			Contact tenant = AddRecord<Contact>("Welririx.Resources.Contact");
			// Four owners: primary with no share, half with 50 percent until next year, former
			// with 50 percent that ended yesterday, and tenant with no share and not primary.
			LinkContact(property, primary, 0, true, NullDefault.DateTimeDefault);
			LinkContact(property, half, 50, false, DateTime.Today.AddYears(1));
			LinkContact(property, former, 50, false, DateTime.Today.AddDays(-1));
			LinkContact(property, tenant, 0, false, NullDefault.DateTimeDefault);
			PropertyInformationContactCollection links = New<PropertyInformationContactCollection>("Welririx.Property.PropertyInformationContactCollection");

			ArrayList owners = new ArrayList();
			Assert.True(links.GetCurrentOwners(owners, property.PropertyKey).IsSuccess);
			ArrayList withPrimary = new ArrayList();
			int primaryOwner = 0;
			// The ref overload also reports the primary owner's contact key.
			Assert.True(links.GetCurrentOwners(withPrimary, property.PropertyKey, ref primaryOwner).IsSuccess);
			int untouched = -1;
			// A null list is accepted and the call still succeeds.
			Assert.True(New<PropertyInformationContactCollection>("Welririx.Property.PropertyInformationContactCollection").GetCurrentOwners(null, property.PropertyKey).IsSuccess);
			PropertyInformationContactCollection unused = New<PropertyInformationContactCollection>("Welririx.Property.PropertyInformationContactCollection");
			Assert.True(unused.GetCurrentOwners(null, property.PropertyKey, ref untouched).IsSuccess);

			// Only primary and half are listed: former's ownership has ended, and tenant is
			// neither primary nor holds a share.
			Assert.Equal(new ArrayList { primary.ContactKey, half.ContactKey }, owners);
			Assert.Equal(owners, withPrimary);
			Assert.Equal(primary.ContactKey, primaryOwner);
			// GetCurrentOwners takes the property key as an argument and leaves the collection's
			// own PropertyKey at 0.
			Assert.Equal(0, unused.PropertyKey);
		}

		[Fact]
		public void NewVersionCopiesTheRecordAndItsLinks()
		{
			PropertyInformation first = LinkedProperty(out Contact owner);

			// The new version is returned through the out parameter with its own key.
			Result result = first.CreateNewVersion(out IPropertyInformation created);

			Assert.True(result.IsSuccess, result.ToString());
			PropertyInformation second = ReadProperty(created.PropertyKey);
			Assert.NotEqual(first.PropertyKey, second.PropertyKey);
			Assert.Equal(2, second.Version);
			Assert.True(second.IsCurrent);
			Assert.Equal("P-1", second.PropertyID);
			Assert.Equal("House", second.PropertyName);
			Assert.Equal(7, second.Lot);
			Assert.Single(Members<IProperty_Parcel>(second.Property_Parcels));
			Assert.Equal(owner.ContactKey, Members<IPropertyInformationContact>(second.PropertyInformationContactLinks)[0].ContactKey.ContactKey);
			Assert.Single(Members<IPropertyAddressLink>(second.PropertyAddressLinks));
			// The old row stays, now not current, expiring today and still holding its own parcel
			// link.
			PropertyInformation old = ReadProperty(first.PropertyKey);
			Assert.False(old.IsCurrent);
			Assert.Equal(DateTime.Today, old.ExpireDate);
			Assert.Single(Members<IProperty_Parcel>(old.Property_Parcels));

			// Made from version 1 while version 2 exists, the next version is 3, so numbering
			// follows the highest version and not the one copied.
			Assert.True(old.CreateNewVersion(out IPropertyInformation third).IsSuccess);
			Assert.Equal(3, ReadProperty(third.PropertyKey).Version);
		}

		[Theory]
		[InlineData(false, 3789001L)]
		[InlineData(true, 3772000L)]
		public void NewVersionIsUndoneWhenALinkOrTheRecordCannotBeCopied(bool countyDeleted, long code)
		{
			// Either the owner's contact or the property's county is deleted after linking;
			// copying the contact link or the record then fails with the code given for that row.
			PropertyInformation first = LinkedProperty(out Contact owner);
			if (countyDeleted)
				GiveADeletedCounty(first);
			else
				Assert.True(owner.Delete().IsSuccess);

			Result result = ReadProperty(first.PropertyKey).CreateNewVersion(out IPropertyInformation created);

			Assert.Contains(code, Codes(result));
			PropertyInformationCollection versions = New<PropertyInformationCollection>("Welririx.Property.PropertyInformationCollection");
			Assert.True(versions.LoadAllVersions("P-1").IsSuccess);
			// Only the first row remains for P-1 and it is still current, so the partial copy is
			// undone.
			Assert.Equal(new[] { first.PropertyKey }, Members<PropertyInformation>(versions).ConvertAll(p => p.PropertyKey));
			Assert.True(ReadProperty(first.PropertyKey).IsCurrent);
			Property_ParcelCollection allParcelLinks = New<Property_ParcelCollection>("Welririx.Property.Property_ParcelCollection");
			// Just the first version's parcel link remains, so no copied parcel link is left
			// behind.
			Assert.Single(Members<Property_Parcel>(allParcelLinks));
		}

		[Fact]
		public void AnOldVersionIsMadeCurrentAgain()
		{
			PropertyInformation first = AddProperty("P-1", "House");
			Assert.True(first.CreateNewVersion(out IPropertyInformation second).IsSuccess);
			PropertyInformation old = ReadProperty(first.PropertyKey);

			Result result = old.SetToCurrent();

			Assert.True(result.IsSuccess, result.ToString());
			Assert.True(ReadProperty(first.PropertyKey).IsCurrent);
			PropertyInformation replaced = ReadProperty(second.PropertyKey);
			Assert.False(replaced.IsCurrent);
			// SetToCurrent expires the version it replaces, with today as the expiry date.
			Assert.Equal(DateTime.Today, replaced.ExpireDate);
		}

		[Fact]
		public void AnOldVersionStaysOldWhenTheCurrentOneCannotBeExpired()
		{
			PropertyInformation first = AddProperty("P-1", "House");
			Assert.True(first.CreateNewVersion(out IPropertyInformation second).IsSuccess);
			// The current version now refers to a deleted county, so expiring it fails.
			GiveADeletedCounty(ReadProperty(second.PropertyKey));

			Result result = ReadProperty(first.PropertyKey).SetToCurrent();

			Assert.Contains(3772000L, Codes(result));
			Assert.False(ReadProperty(first.PropertyKey).IsCurrent);
			// After the refusal neither row changes: the old version stays old and the second
			// stays current.
			Assert.True(ReadProperty(second.PropertyKey).IsCurrent);
		}

		/// <summary>
		/// Stores the property with a new county, then deletes the county.
		/// </summary>
		private static void GiveADeletedCounty(PropertyInformation property)
		{
			Component county = AddCode("Welririx.Property.County", "WEST", "West", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			property.County = (ICounty)county;
			Assert.True(property.Update().IsSuccess);
			Assert.True(county.Delete().IsSuccess);
		}

		/// <summary>
		/// A property with a lot number, linked to a new parcel, address and owner.
		/// </summary>
		private static PropertyInformation LinkedProperty(out Contact owner)
		{
			// Lot 7 and one each of parcel, address and owner link give CreateNewVersion something
			// of every kind to copy; the owner holds 100 percent as primary.
			PropertyInformation property = NewProperty("P-1", "House");
			property.Lot = 7;
			Assert.True(property.Add().IsSuccess);
			Property_Parcel parcel = New<Property_Parcel>("Welririx.Property.Property_Parcel");
			parcel.ParcelKey = AddRecord<Parcel>("Welririx.Property.Parcel");
			Assert.True(AddTo(property.Property_Parcels, parcel).IsSuccess);
			PropertyAddressLink address = New<PropertyAddressLink>("Welririx.Property.PropertyAddressLink");
			address.AddressKey = AddRecord<Address>("Welririx.Property.Address");
			Assert.True(AddTo(property.PropertyAddressLinks, address).IsSuccess);
			owner = AddRecord<Contact>("Welririx.Resources.Contact");
			LinkContact(property, owner, 100, true, NullDefault.DateTimeDefault);
			return property;
		}
	}
}
