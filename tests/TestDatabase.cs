using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

// The components share one database connection, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Base of the tests: each test gets a fresh database file, and helpers to make records.
	/// </summary>
	public abstract class TestDatabase : IDisposable
	{
		protected const string User = "tester";

		protected TestDatabase()
		{
			Database.FileName = Path.Combine(Path.GetTempPath(), "welririx-test-" + Guid.NewGuid().ToString("N") + ".db");
		}

		public void Dispose()
		{
			string file = Database.FileName;
			// Naming another file closes the connection to this one.
			Database.FileName = file + ".closed";
			File.Delete(file);
		}

		/// <summary>
		/// A new component of the given moniker, as the program makes it.
		/// </summary>
		protected static T New<T>(string moniker)
		{
			return (T)ServerApplication.NewComponent(moniker, User);
		}

		/// <summary>
		/// Adds a row to a code table and returns it.
		/// </summary>
		protected static Component AddCode(string moniker, string code, string description, DateTime effective, DateTime expires)
		{
			Component component = New<Component>(moniker);
			Assert.True(component.SetDataValue("CODE", code).IsSuccess);
			component.SetDataValue("DESCRIPT", description);
			component.SetDataValue("EFFDATE", effective);
			component.SetDataValue("EXPDATE", expires);
			Result result = component.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return component;
		}

		/// <summary>
		/// A code-table component with only its code set.
		/// </summary>
		protected static T Code<T>(string moniker, string code) where T : IComponentCode
		{
			T component = New<T>(moniker);
			component.Code = code;
			return component;
		}

		/// <summary>
		/// A property with the given PropertyID and name, not yet added.
		/// </summary>
		protected static PropertyInformation NewProperty(string propertyId, string name)
		{
			PropertyInformation property = New<PropertyInformation>("Welririx.Property.PropertyInformation");
			property.PropertyID = propertyId;
			property.PropertyName = name;
			return property;
		}

		/// <summary>
		/// Adds a property with the given PropertyID and name.
		/// </summary>
		protected static PropertyInformation AddProperty(string propertyId, string name)
		{
			PropertyInformation property = NewProperty(propertyId, name);
			Result result = property.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return property;
		}

		/// <summary>
		/// A property with only its key set, as the program reads one back.
		/// </summary>
		protected static PropertyInformation ReadProperty(int propertyKey)
		{
			PropertyInformation property = New<PropertyInformation>("Welririx.Property.PropertyInformation");
			property.PropertyKey = propertyKey;
			return property;
		}

		/// <summary>
		/// Adds a record made for the test and returns it.
		/// </summary>
		protected static T AddRecord<T>(string moniker) where T : IComponent
		{
			T record = New<T>(moniker);
			Result result = record.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return record;
		}

		/// <summary>
		/// Takes the link into the collection and stores it.
		/// </summary>
		protected static Result AddTo(IComponent links, IComponent link)
		{
			Result result = ((ComponentCollection)links).Add(link);
			return result.IsSuccess ? links.Add() : result;
		}

		/// <summary>
		/// Links a contact to a property as an owner of the given share, stored.
		/// </summary>
		protected static void LinkContact(PropertyInformation property, Contact contact, double percent, bool primary, DateTime ownTo)
		{
			PropertyInformationContact link = New<PropertyInformationContact>("Welririx.Property.PropertyInformationContact");
			link.ContactKey = contact;
			link.OwnPercent = percent;
			link.IsPrimaryOwner = primary;
			link.OwnToDate = ownTo;
			Result result = AddTo(property.PropertyInformationContactLinks, link);
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>
		/// The codes of a Result's messages.
		/// </summary>
		protected static List<long> Codes(Result result)
		{
			List<long> codes = new List<long>();
			for (int i = 0; i < result.Count; i++)
			{
				codes.Add(result[i].Code);
			}
			return codes;
		}

		/// <summary>
		/// The members of a collection, which loads on first use.
		/// </summary>
		protected static List<T> Members<T>(IEnumerable collection)
		{
			List<T> members = new List<T>();
			foreach (T member in collection)
			{
				members.Add(member);
			}
			return members;
		}
	}
}
