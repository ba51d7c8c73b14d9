/*
 * Runs the property module end to end against a SQLite database file. It adds three code-table
 * entries and reads them back, then adds a property, links a parcel to it and creates a new
 * version. Last, it adds a second property and makes it the first one's child. Every component
 * comes from ServerApplication.NewComponent under the one User name, and each writes through its
 * own Add or link-collection calls. After the code-table adds, each step runs only while the
 * result so far is a success, since it needs rows the earlier steps wrote.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property.Example
{
	/// <summary>
	/// Opens a database file and runs the property module's jobs on it, printing what comes back.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The user name handed to every component this program makes.
		/// </summary>
		private const string User = "example";

		/// <summary>
		/// The database file is the first argument; without one, a new file in the temp folder.
		/// </summary>
		public static int Main(string[] args)
		{
			// Set first, as every component reads and writes through Database; the GUID in "N"
			// form gives each run a new temp file.
			Database.FileName = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "welririx-example-" + Guid.NewGuid().ToString("N") + ".db");
			Console.WriteLine("Database: " + Database.FileName);

			Result result = Result.Success;
			// The three adds are joined with += so that all are tried and each outcome is printed.
			// ACTIVE runs from a year before today to five years after; the not-set date given as
			// expiry below is stored as null, meaning no limit.
			result += AddCode("Welririx.Property.PropertyStatus", "ACTIVE", "In use", DateTime.Today.AddYears(-1), DateTime.Today.AddYears(5));
			result += AddCode("Welririx.Property.PropertyInformationType", "HOUSE", "Detached house", DateTime.Today, NullDefault.DateTimeDefault);
			result += AddCode("Welririx.Property.PropertyInformationType", "FLAT", "Flat", DateTime.Today, NullDefault.DateTimeDefault);
			if (result.IsSuccess)
			{
				PrintCode("Welririx.Property.PropertyStatus", "ACTIVE");
				PrintCode("Welririx.Property.PropertyInformationType", "HOUSE");
				Console.WriteLine("Property types:");
				// Each member of the enumerated collection is cast to IComponentCode to read its
				// code.
				foreach (Component type in (PropertyInformationTypeCollection)ServerApplication.NewComponent("Welririx.Property.PropertyInformationTypeCollection", User))
				{
					Console.WriteLine("  '" + ((IComponentCode)type).Code + "' " + type.GetDataValue("DESCRIPT"));
				}
			}

			if (result.IsSuccess)
			{
				result = AddProperty("P-1001", "Town hall", "ACTIVE", "HOUSE");
			}
			if (result.IsSuccess)
			{
				PrintProperty("P-1001");
				result = LinkParcelAndCreateNewVersion("P-1001");
			}
			if (result.IsSuccess)
			{
				result = AddProperty("P-1002", "Town hall annex", "ACTIVE", "FLAT");
			}
			if (result.IsSuccess)
			{
				result = LinkChild("P-1001", "P-1002");
			}

			Console.WriteLine(result.IsSuccess ? "Done." : "Failed:" + Environment.NewLine + result);
			// The process exit code: 0 on success, 1 on failure.
			return result.IsSuccess ? 0 : 1;
		}

		#region Code tables
		private static Result AddCode(string moniker, string code, string description, DateTime effective, DateTime expires)
		{
			Result result = Result.Success;
			Component component = (Component)ServerApplication.NewComponent(moniker, User);
			// SetDataValue refuses a value whose type differs from the column's current one, so
			// dates go in as DateTime; the row is added only if all four sets passed.
			result += component.SetDataValue("CODE", code);
			result += component.SetDataValue("DESCRIPT", description);
			result += component.SetDataValue("EFFDATE", effective);
			result += component.SetDataValue("EXPDATE", expires);
			if (result.IsSuccess)
			{
				result = component.Add();
			}
			Console.WriteLine("Add " + moniker + " " + code + ": " + (result.IsSuccess ? "ok" : result.ToString()));
			return result;
		}

		private static void PrintCode(string moniker, string code)
		{
			IComponentCode component = (IComponentCode)ServerApplication.NewComponent(moniker, User);
			// Only the code is set; the first GetDataValue of a non-key column loads the row found
			// by it.
			component.Code = code;
			Component data = (Component)component;
			Console.WriteLine("Read " + moniker + " " + component.Code + ": " + data.GetDataValue("DESCRIPT")
				+ ", effective " + Format((DateTime)data.GetDataValue("EFFDATE"))
				+ ", expires " + Format((DateTime)data.GetDataValue("EXPDATE"))
				+ ", in effect today: " + component.IsEffective);
		}

		private static string Format(DateTime date)
		{
			// The not-set date value stands for no limit and prints as "-".
			return date == NullDefault.DateTimeDefault ? "-" : date.ToString("yyyy-MM-dd");
		}
		#endregion

		#region Properties
		private static Result AddProperty(string propertyId, string name, string status, string type)
		{
			Result result = Result.Success;
			PropertyInformation property = (PropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", User);
			property.PropertyID = propertyId;
			property.PropertyName = name;
			property.Lot = 12;
			// Status and type are code components that carry only their code, as Code builds them.
			property.Status = (IPropertyStatus)Code("Welririx.Property.PropertyStatus", status);
			property.PropertyType = (IPropertyInformationType)Code("Welririx.Property.PropertyInformationType", type);
			result = property.Add();
			Console.WriteLine("Add property " + propertyId + ": " + (result.IsSuccess ? "ok, key " + property.PropertyKey + ", version " + property.Version : result.ToString()));
			return result;
		}

		private static void PrintProperty(string propertyId)
		{
			PropertyInformation property = (PropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", User);
			// Only the ID is set, so the reads below rely on the row being found by it.
			property.PropertyID = propertyId;
			Console.WriteLine("Read property " + property.PropertyID + ": key " + property.PropertyKey + ", version " + property.Version
				+ ", current " + property.IsCurrent + ", name " + property.PropertyName + ", lot " + property.Lot
				+ ", status '" + property.Status.Code + "', type '" + property.PropertyType.Code + "'");
		}

		private static Result LinkParcelAndCreateNewVersion(string propertyId)
		{
			Result result = Result.Success;
			PropertyInformation property = (PropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", User);
			property.PropertyID = propertyId;
			// Loads the property's row, key included, before its parcel links are used; a missing
			// ID stops the later steps through result.
			result = property.CheckInDatabase();
			IParcel parcel = (IParcel)ServerApplication.NewComponent("Welririx.Property.Parcel", User);
			if (result.IsSuccess)
			{
				// The parcel gets its row, with nothing set here, before the link refers to it.
				result = parcel.Add();
			}
			IProperty_Parcel link = (IProperty_Parcel)ServerApplication.NewComponent("Welririx.Property.Property_Parcel", User);
			link.ParcelKey = parcel;
			if (result.IsSuccess)
			{
				// Add(link) puts the link in the property's collection; the parameterless Add
				// below writes the collection.
				result = property.Property_Parcels.Add(link);
			}
			if (result.IsSuccess)
			{
				result = property.Property_Parcels.Add();
			}
			Console.WriteLine("Link parcel " + parcel.ParcelKey + " to property " + propertyId + ": " + (result.IsSuccess ? "ok" : result.ToString()));

			IPropertyInformation newVersion = null;
			if (result.IsSuccess)
			{
				result = property.CreateNewVersion(out newVersion);
				Console.WriteLine("New version of " + propertyId + ": " + (result.IsSuccess ? "ok" : result.ToString()));
			}
			if (result.IsSuccess)
			{
				PropertyInformationCollection versions = (PropertyInformationCollection)ServerApplication.NewComponent("Welririx.Property.PropertyInformationCollection", User);
				// The loop prints whatever the collection holds, and the load's result is what
				// this method returns.
				result = versions.LoadAllVersions(propertyId);
				foreach (PropertyInformation version in versions)
				{
					string parcels = "";
					foreach (IProperty_Parcel versionLink in version.Property_Parcels)
					{
						parcels += " " + versionLink.ParcelKey.ParcelKey;
					}
					Console.WriteLine("  version " + version.Version + ": key " + version.PropertyKey + ", current " + version.IsCurrent
						+ ", expires " + Format(version.ExpireDate) + ", parcels" + parcels);
				}
			}
			return result;
		}

		private static Result LinkChild(string parentId, string childId)
		{
			Result result = Result.Success;
			PropertyInformation parent = (PropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", User);
			parent.PropertyID = parentId;
			PropertyInformation child = (PropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", User);
			child.PropertyID = childId;
			// Joined with + rather than a short-circuit, so both checks run and both failures are
			// reported.
			result = parent.CheckInDatabase() + child.CheckInDatabase();
			if (result.IsSuccess)
			{
				// The link starts today and, with the not-set date, has no expiry.
				result = ((PropertyHierarchyCollection)parent.PropertyChildren).AddHierarchyLink(parent, child, DateTime.Today, NullDefault.DateTimeDefault);
			}
			Console.WriteLine("Make " + childId + " a child of " + parentId + ": " + (result.IsSuccess ? "ok" : result.ToString()));
			if (result.IsSuccess)
			{
				// A fresh component found by key alone, so its children are read back rather than
				// taken from the parent held above.
				PropertyInformation reread = (PropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", User);
				reread.PropertyKey = parent.PropertyKey;
				Console.WriteLine("Children of " + reread.PropertyID + ":");
				foreach (PropertyHierarchy link in (PropertyHierarchyCollection)reread.PropertyChildren)
				{
					IPropertyInformation linked = link.ChildProperty;
					Console.WriteLine("  " + ((PropertyInformation)linked).PropertyID + " (key " + linked.PropertyKey + "), in effect today: " + link.IsEffective);
				}
			}
			return result;
		}

		/// <summary>
		/// No lookup happens here; the component holds only its code until something reads it.
		/// </summary>
		private static IComponentCode Code(string moniker, string code)
		{
			IComponentCode component = (IComponentCode)ServerApplication.NewComponent(moniker, User);
			component.Code = code;
			return component;
		}
		#endregion
	}
}
