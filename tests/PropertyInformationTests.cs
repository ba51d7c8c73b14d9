/*
 * Tests property records through their whole life: adding with code-table references, reading back
 * by key or by PropertyID, updating and deleting. It also covers validation failures, listing by
 * version or status, GIS text formats and the collections left null. Each test starts from an
 * empty database, so keys and counts are known, and reads go through fresh components to show what
 * was stored.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Property records: add, find, change, delete, validate and list.
	/// </summary>
	public class PropertyInformationTests : TestDatabase
	{
		[Fact]
		public void AddedPropertyIsReadBackByKeyAndByPropertyID()
		{
			AddCode("Welririx.Property.PropertyStatus", "ACT", "Active", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			AddCode("Welririx.Property.PropertyInformationType", "HOUSE", "House", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			// The county component returned by AddCode is cast to ICounty and assigned directly,
			// while status and type are set by code only.
			Component county = AddCode("Welririx.Property.County", "NORTH", "North county", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			PropertyInformation property = NewProperty("P-1", "Town hall");
			property.Lot = 12;
			property.Status = Code<IPropertyStatus>("Welririx.Property.PropertyStatus", "ACT");
			property.PropertyType = Code<IPropertyInformationType>("Welririx.Property.PropertyInformationType", "HOUSE");
			property.County = (ICounty)county;

			Result result = property.Add();

			Assert.True(result.IsSuccess, result.ToString());
			// A first add gives version 1, marked current, with a key above 1.
			Assert.Equal(1, property.Version);
			Assert.True(property.IsCurrent);
			Assert.True(property.PropertyKey > 1);
			PropertyInformation byKey = ReadProperty(property.PropertyKey);
			Assert.Equal("P-1", byKey.PropertyID);
			Assert.Equal("Town hall", byKey.PropertyName);
			Assert.Equal(12, byKey.Lot);
			Assert.Equal("ACT", byKey.Status.Code);
			Assert.Equal("HOUSE", byKey.PropertyType.Code);
			Assert.Equal("NORTH", byKey.County.Code);
			Assert.Equal(1, byKey.Version);
			Assert.True(byKey.IsCurrent);
			// Setting only PropertyID is enough for the component to find the row; the name and
			// key come from the database.
			PropertyInformation byId = New<PropertyInformation>("Welririx.Property.PropertyInformation");
			byId.PropertyID = "P-1";
			Assert.Equal("Town hall", byId.PropertyName);
			Assert.Equal(property.PropertyKey, byId.PropertyKey);
		}

		[Fact]
		public void UpdateChangesTheNameAndDeleteRemovesTheRow()
		{
			PropertyInformation added = AddProperty("P-2", "Old name");
			PropertyInformation property = ReadProperty(added.PropertyKey);

			property.PropertyName = "New name";
			Assert.True(property.Update().IsSuccess);
			Assert.Equal("New name", ReadProperty(added.PropertyKey).PropertyName);

			// Each step uses a fresh read, so the update and the delete act on the stored row.
			Assert.True(ReadProperty(added.PropertyKey).Delete().IsSuccess);
			Assert.False(ReadProperty(added.PropertyKey).CheckInDatabase().IsSuccess);
			// A property added after the delete gets a larger key, so the deleted key is not
			// handed out again.
			Assert.True(AddProperty("P-3", "Next").PropertyKey > added.PropertyKey);
		}

		[Fact]
		public void PropertyWithoutCodesPointsAtTheNullRecords()
		{
			PropertyInformation property = AddProperty("P-3", "Bare");

			PropertyInformation read = ReadProperty(property.PropertyKey);
			// Without codes set, every reference reads back as its table's null record rather than
			// as null.
			Assert.True(read.Status.IsNullRec);
			Assert.True(read.PropertyType.IsNullRec);
			Assert.True(read.County.IsNullRec);
			Assert.True(read.SubDivision.IsNullRec);
		}

		[Fact]
		public void InvalidPropertiesAreRefusedWithNothingWritten()
		{
			// GONE expired yesterday, so a property may not take it even though the code exists.
			AddCode("Welririx.Property.PropertyStatus", "GONE", "Expired", DateTime.Today.AddYears(-1), DateTime.Today.AddDays(-1));
			PropertyInformation noId = NewProperty("", "No id");
			PropertyInformation unknownStatus = NewProperty("P-4", "Unknown status");
			unknownStatus.Status = Code<IPropertyStatus>("Welririx.Property.PropertyStatus", "NONE");
			PropertyInformation expiredStatus = NewProperty("P-5", "Expired status");
			expiredStatus.Status = Code<IPropertyStatus>("Welririx.Property.PropertyStatus", "GONE");

			// Each invalid property gets its own message code: an empty PropertyID, a status code
			// not in the table, and an expired status.
			Assert.Contains(3772001L, Codes(noId.Add()));
			Assert.Contains(3772004L, Codes(unknownStatus.Add()));
			Assert.Contains(2029L, Codes(expiredStatus.Add()));
			// The collection still lists a single member, showing that none of the three refused
			// properties was written.
			Assert.Single(Members<PropertyInformation>(New<PropertyInformationCollection>("Welririx.Property.PropertyInformationCollection")));
		}

		[Fact]
		public void AllVersionsOfOnePropertyAreListed()
		{
			AddProperty("P-6", "First");
			PropertyInformation second = New<PropertyInformation>("Welririx.Property.PropertyInformation");
			// A second row with the same PropertyID is added by hand as version 2, so
			// LoadAllVersions has two rows to find while P-7 must be left out.
			second.Version = 2;
			second.PropertyID = "P-6";
			Assert.True(second.Add().IsSuccess);
			AddProperty("P-7", "Other");
			PropertyInformationCollection versions = New<PropertyInformationCollection>("Welririx.Property.PropertyInformationCollection");

			Assert.True(versions.LoadAllVersions("P-6").IsSuccess);

			List<PropertyInformation> listed = Members<PropertyInformation>(versions);
			Assert.Equal(new short[] { 1, 2 }, listed.ConvertAll(p => p.Version));
			Assert.All(listed, p => Assert.Equal("P-6", p.PropertyID));
		}

		[Fact]
		public void PropertiesAreListedByStatus()
		{
			AddCode("Welririx.Property.PropertyStatus", "ACT", "Active", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			PropertyInformation active = NewProperty("P-8", "Active one");
			active.Status = Code<IPropertyStatus>("Welririx.Property.PropertyStatus", "ACT");
			Assert.True(active.Add().IsSuccess);
			AddProperty("P-9", "No status");
			PropertyInformationCollection byStatus = New<PropertyInformationCollection>("Welririx.Property.PropertyInformationCollection");

			// The status filter takes the code as a string.
			byStatus.Status = "ACT";

			Assert.Equal(new[] { "P-8" }, Members<PropertyInformation>(byStatus).ConvertAll(p => p.PropertyID));
		}

		[Fact]
		public void GISFormats()
		{
			PropertyInformation property = AddProperty("P-10", "Mapped");

			// The format name selects the text: a known but unsupported format throws, and an
			// unknown one yields an empty string.
			Assert.Equal("Property # P-10", property.GISToString("GISLabelOneLine"));
			Assert.Throws<NotSupportedException>(() => property.GISToString("GISSearchStreet"));
			Assert.Equal("", property.GISToString("Unknown"));
		}

		[Fact]
		public void CollectionsOfModulesNotInTheBuildAreNull()
		{
			PropertyInformation property = AddProperty("P-11", "Alone");

			// These three collections are null on a stored property here, while Status returns the
			// same object on each read.
			Assert.Null(property.AssetProperties);
			Assert.Null(property.PropertyIncFK);
			Assert.Null(property.PropertyVesselLinkLinks);
			Assert.Same(property.Status, property.Status);
		}
	}
}
