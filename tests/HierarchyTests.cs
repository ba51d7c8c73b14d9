/*
 * Exercises links between parent and child properties: adding, updating and deleting a link
 * through the hierarchy collection, and refusing links to missing or null records. After each
 * change the tests read the properties back with ReadProperty, so a pass shows the database row
 * changed and not just the in-memory collection. The same link is reachable from both ends,
 * through PropertyChildren of the parent and PropertyParents of the child.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Parent and child properties.
	/// </summary>
	public class HierarchyTests : TestDatabase
	{
		[Fact]
		public void LinkedChildIsListedUnderItsParentAndTheParentUnderTheChild()
		{
			PropertyInformation parent = AddProperty("P-1", "Estate");
			PropertyInformation child = AddProperty("P-2", "Cottage");
			// The collection is empty before the link is added, so the single member counted after
			// AddHierarchyLink is the new link.
			PropertyHierarchyCollection children = (PropertyHierarchyCollection)parent.PropertyChildren;
			Assert.Empty(Members<PropertyHierarchy>(children));

			Result result = children.AddHierarchyLink(parent, child, DateTime.Today, NullDefault.DateTimeDefault);

			Assert.True(result.IsSuccess, result.ToString());
			Assert.Single(Members<PropertyHierarchy>(children));
			// Fresh reads from both ends prove the stored row joins the two keys in the right
			// direction.
			PropertyHierarchy down = Members<PropertyHierarchy>((PropertyHierarchyCollection)ReadProperty(parent.PropertyKey).PropertyChildren)[0];
			Assert.Equal(child.PropertyKey, down.ChildProperty.PropertyKey);
			PropertyHierarchy up = Members<PropertyHierarchy>((PropertyHierarchyCollection)ReadProperty(child.PropertyKey).PropertyParents)[0];
			Assert.Equal(parent.PropertyKey, up.ParentProperty.PropertyKey);
		}

		[Fact]
		public void UpdatedLinkTakesItsNewChildAndDates()
		{
			PropertyInformation parent = AddProperty("P-1", "Estate");
			PropertyInformation first = AddProperty("P-2", "Cottage");
			PropertyInformation second = AddProperty("P-3", "Barn");
			Assert.True(((PropertyHierarchyCollection)parent.PropertyChildren).AddHierarchyLink(parent, first, DateTime.Today, NullDefault.DateTimeDefault).IsSuccess);
			PropertyHierarchy link = Members<PropertyHierarchy>((PropertyHierarchyCollection)ReadProperty(parent.PropertyKey).PropertyChildren)[0];
			Assert.True(link.IsEffective);

			// The new dates lie wholly in the past: effective two years back and expiring one year
			// back, so the read-back link is no longer effective.
			Result result = link.UpdateHierarchyLink(parent, second, DateTime.Today.AddYears(-2), DateTime.Today.AddYears(-1));

			Assert.True(result.IsSuccess, result.ToString());
			PropertyHierarchy read = Members<PropertyHierarchy>((PropertyHierarchyCollection)ReadProperty(parent.PropertyKey).PropertyChildren)[0];
			Assert.Equal(second.PropertyKey, read.ChildProperty.PropertyKey);
			Assert.Equal(DateTime.Today.AddYears(-2), read.EffectiveDate);
			Assert.Equal(DateTime.Today.AddYears(-1), read.ExpireDate);
			Assert.False(read.IsEffective);
			// The update moves the one link to the second child instead of adding a link, so the
			// first child is left with no parent.
			Assert.Empty(Members<PropertyHierarchy>((PropertyHierarchyCollection)ReadProperty(first.PropertyKey).PropertyParents));
		}

		[Fact]
		public void DeletedLinkLeavesTheDatabaseAndTheCollection()
		{
			PropertyInformation parent = AddProperty("P-1", "Estate");
			PropertyInformation child = AddProperty("P-2", "Cottage");
			Assert.True(((PropertyHierarchyCollection)parent.PropertyChildren).AddHierarchyLink(parent, child, DateTime.Today, NullDefault.DateTimeDefault).IsSuccess);
			PropertyHierarchyCollection children = (PropertyHierarchyCollection)ReadProperty(parent.PropertyKey).PropertyChildren;
			PropertyHierarchy link = Members<PropertyHierarchy>(children)[0];

			Result result = children.DeleteHierarchyLink(link);

			Assert.True(result.IsSuccess, result.ToString());
			// DeleteHierarchyLink drops the member from the collection it was called on as well as
			// from the database.
			Assert.Empty(Members<PropertyHierarchy>(children));
			Assert.Empty(Members<PropertyHierarchy>((PropertyHierarchyCollection)ReadProperty(parent.PropertyKey).PropertyChildren));
		}

		[Theory]
		[InlineData(1, 0, 3817002L)]
		[InlineData(0, 1, 3817000L)]
		[InlineData(99, 0, 3817003L)]
		[InlineData(0, 99, 3817001L)]
		public void LinksToTheNullRecordOrAMissingPropertyAreRefused(int parentKey, int childKey, long code)
		{
			PropertyInformation estate = AddProperty("P-1", "Estate");
			PropertyInformation cottage = AddProperty("P-2", "Cottage");
			// A key of 0 picks the stored property, 1 reads a key no added property gets (added
			// keys are above 1), and 99 reads a key never stored; each row expects its own message
			// code.
			PropertyInformation parent = parentKey == 0 ? estate : ReadProperty(parentKey);
			PropertyInformation child = childKey == 0 ? cottage : ReadProperty(childKey);
			PropertyHierarchyCollection all = New<PropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection");
			List<PropertyHierarchy> before = Members<PropertyHierarchy>(all);

			Result result = all.AddHierarchyLink(parent, child, DateTime.Today, NullDefault.DateTimeDefault);

			Assert.Contains(code, Codes(result));
			// The refused add leaves both the loaded collection and a freshly loaded one at their
			// earlier members.
			Assert.Equal(before, Members<PropertyHierarchy>(all));
			Assert.Equal(before.Count, Members<PropertyHierarchy>(New<PropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection")).Count);
		}
	}
}
