/*
 * Checks two code-table collections against a fresh database. Property types list in code order or
 * narrow to one code. Property statuses refuse to load or store without the system licence. Each
 * test adds its code rows first and reads the collections back through the shared Members helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Lists of property types and property statuses.
	/// </summary>
	public class CollectionTests : TestDatabase
	{
		[Fact]
		public void PropertyTypesAreListedInCodeOrderAndByCode()
		{
			// Added out of order, so the listing below shows sorting by code rather than by
			// insertion.
			AddCode("Welririx.Property.PropertyInformationType", "SHOP", "Shop", DateTime.Today, NullDefault.DateTimeDefault);
			AddCode("Welririx.Property.PropertyInformationType", "FLAT", "Flat", DateTime.Today, NullDefault.DateTimeDefault);
			AddCode("Welririx.Property.PropertyInformationType", "HOUSE", "House", DateTime.Today, NullDefault.DateTimeDefault);

			// Besides the three added codes, the collection yields a member whose code is a single
			// space, listed first.
			Assert.Equal(new[] { " ", "FLAT", "HOUSE", "SHOP" }, Codes(New<PropertyInformationTypeCollection>("Welririx.Property.PropertyInformationTypeCollection")));

			PropertyInformationTypeCollection byCode = New<PropertyInformationTypeCollection>("Welririx.Property.PropertyInformationTypeCollection");
			byCode.Code = "HOUSE";
			List<string> one = Codes(byCode);
			Assert.Equal(new[] { "HOUSE" }, one);
			foreach (Component type in byCode)
			{
				Assert.Equal("House", type.GetDataValue("DESCRIPT"));
			}

			PropertyInformationTypeCollection unknown = New<PropertyInformationTypeCollection>("Welririx.Property.PropertyInformationTypeCollection");
			unknown.Code = "NONE";
			Assert.Empty(Codes(unknown));
		}

		[Fact]
		public void ListingAndAddingStatusesAreRefusedWithoutTheSystemLicence()
		{
			AddCode("Welririx.Property.PropertyStatus", "ACT", "Active", DateTime.Today, NullDefault.DateTimeDefault);
			PropertyStatusCollection statuses = New<PropertyStatusCollection>("Welririx.Property.PropertyStatusCollection");

			// Enumerating the collection triggers the load, so the licence check fires inside
			// Codes and the collection is left unloaded.
			SecurityException refused = Assert.Throws<SecurityException>(() => Codes(statuses));

			Assert.Contains("'" + Defines.SL_system + "'", refused.Message);
			Assert.False(statuses.IsLoaded);
			IPropertyStatus shut = Code<IPropertyStatus>("Welririx.Property.PropertyStatus", "SHUT");
			// Taking a member into the collection passes; only storing it with Add() is refused.
			Assert.True(statuses.Add(shut).IsSuccess);
			Assert.Throws<SecurityException>(() => statuses.Add());
			Assert.False(Code<IPropertyStatus>("Welririx.Property.PropertyStatus", "SHUT").CheckInDatabase().IsSuccess);
		}

		private static List<string> Codes(IEnumerable collection)
		{
			// Each member must be an IComponentCode, or the cast inside Members fails.
			return Members<IComponentCode>(collection).ConvertAll(c => c.Code);
		}
	}
}
