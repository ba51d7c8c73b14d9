using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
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
	}
}
