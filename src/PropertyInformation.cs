/*
 * Keeps versioned property records, where rows share a PropertyID and differ by Version, with one
 * row flagged current at a time. CreateNewVersion copies this record and its effective parcel,
 * contact and address links into a new row with the next version number, then expires the row that
 * was current. SetToCurrent moves the current flag onto this row. Add, Update and Delete each wrap
 * the base internal operation in a named transaction, and the version methods call them while
 * their own outer transaction is open.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Server;
using Welririx.Core.Workflow;
using Welririx.Foundation;
using Welririx.Foundation.Billing;
using Welririx.Foundation.Contact;
using Welririx.Foundation.Security;
using Welririx.Foundation.Workflow;
using Welririx.Foundation.Attachment;
using Welririx.Foundation.Address;
using Welririx.Foundation.Comment;


namespace Welririx.Property
{
	[Serializable]	
	public class PropertyInformation : Welririx.Property.PropertyInformationBase, IPropertyInformation, Welririx.GISLib.IGISComponent
	
	{
		public PropertyInformation() : base()
		{
			// This .ctor must remain in the derived class for serialization to work.
		}
		public PropertyInformation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This .ctor must remain in the derived class for serialization to work.
		}

		/// <summary>
		/// Version 0 marks a record that has no version yet. Such a record is matched by PROPID
		/// together with IsCurrent 'Y', so a lookup finds the current version. If PROPID is null,
		/// no condition is added.
		/// </summary>
		protected override void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
		{
			if (this.Version==0)
			{
				if(!this.IsNull("PROPID"))
				{
					where.Add(new IDOperativeByCommonID("Property", "PropertyInformation.PropertyID", ComparisonOperator.Equal, this.GetDataValue("PROPID")));
					where.Add(new IDOperativeByCommonID("Property", "PropertyInformation.IsCurrent", ComparisonOperator.Equal, (string)"Y"));
				}
			}
			else
				base.AddUniquePropertiesToWhereClause(where);
		}

		// Obtain default field values for the table's columns
		public override void SetDefaultValues()
		{
			// Version is forced to 0 after the base defaults, so the where clause above treats the
			// record as unversioned and Add later assigns version 1.
			base.SetDefaultValues();
			((PropertyInformationBase.PropertyInformationBaseData)this.UnderlyingDataStore).VERSION = 0;
		}

		public Result CreateNewVersion(out IPropertyInformation newProperty)
		{
			Result res = Result.Success;
			newProperty = (IPropertyInformation)ServerApplication.NewComponent("Welririx.Property.PropertyInformation", this.UserInfo);
			IPropertyInformationCollection oldVersions = (IPropertyInformationCollection)ServerApplication.NewComponent("Welririx.Property.PropertyInformationCollection", this.UserInfo);

			// One transaction covers the new row, its copied links and the expiry of the old
			// current row, so any failure rolls back all of them.
			res = BeginTransaction("CreatePropInfoVer");
			if (res.IsSuccess)
			{
				res = ((PropertyInformationCollection)oldVersions).LoadAllVersions(this.PropertyID);
			}
			// Takes the highest loaded version and adds one. For example, versions 1, 2 and 4 give
			// 5, and no loaded versions give 1.
			short newVersionNumber=0;
			if (res.IsSuccess)
			{
				foreach (PropertyInformation prop in oldVersions)
				{
					if (prop.Version> newVersionNumber)
						newVersionNumber = prop.Version;
				}
				newVersionNumber++;
			}
			if (res.IsSuccess)
			{
				//copy the attribute fields
				res = newProperty.CopyFrom(this, false);
				if (res.IsSuccess)
				{
					// The copy starts with no expire date, the computed version and the current
					// flag, whatever the source row held.
					newProperty.ExpireDate = NullDefault.DateTimeDefault;
					newProperty.Version = newVersionNumber;
					newProperty.IsCurrent = true;
				}
			}
			if (res.IsSuccess)
			{
				// Add keeps the nonzero version set above and sets IsCurrent again. If it fails,
				// the later steps are skipped because each one checks res first.
				res = newProperty.Add();
				//copy the property parcels
				foreach (IProperty_Parcel oldPropParcel in this.Property_Parcels)
				{
					// Only links that are effective and whose parcel is also effective are carried
					// over, so expired links are left on the old version.
					if ( res.IsSuccess && oldPropParcel.IsEffective && oldPropParcel.ParcelKey.IsEffective)
					{	
						IProperty_Parcel newPropParcel = (IProperty_Parcel)ServerApplication.NewComponent("Welririx.Property.Property_Parcel", this.UserInfo);
						res = newPropParcel.CopyFrom(oldPropParcel, false);
						// ParcelKey is assigned explicitly after CopyFrom, so the new link points
						// at the same parcel as the old one.
						newPropParcel.ParcelKey = oldPropParcel.ParcelKey;
						if (res.IsSuccess)
							res = newProperty.Property_Parcels.Add(newPropParcel);
						if (!res.IsSuccess)
							break;
					}
				}
				// The parameterless Add on the link collection is called once, after every copy
				// has been staged, and only if all copies succeeded. The contact and address
				// blocks below follow the same pattern.
				if (res.IsSuccess)
					res = newProperty.Property_Parcels.Add();
				//copy the contact links
				foreach(IPropertyInformationContact oldpropContact in this.PropertyInformationContactLinks)
				{
					if (res.IsSuccess && oldpropContact.IsEffective && oldpropContact.ContactKey.IsEffective)
					{
						IPropertyInformationContact newpropContact = (IPropertyInformationContact)ServerApplication.NewComponent("Welririx.Property.PropertyInformationContact", this.UserInfo);
						res = newpropContact.CopyFrom(oldpropContact, false);
						newpropContact.ContactKey = oldpropContact.ContactKey;
						if (res.IsSuccess)
							res = newProperty.PropertyInformationContactLinks.Add(newpropContact);
						if (!res.IsSuccess)
							break;
					}
				}
				if (res.IsSuccess)
					res = newProperty.PropertyInformationContactLinks.Add();

				//copy the address links
				foreach(IPropertyAddressLink oldpropAddress in this.PropertyAddressLinks)
				{
					if (res.IsSuccess && oldpropAddress.IsEffective && oldpropAddress.AddressKey.IsEffective)
					{
						IPropertyAddressLink newpropAddress = (IPropertyAddressLink)ServerApplication.NewComponent("Welririx.Property.PropertyAddressLink", this.UserInfo);
						res = newpropAddress.CopyFrom(oldpropAddress, false);
						newpropAddress.AddressKey = oldpropAddress.AddressKey;
						if (res.IsSuccess)
							res = newProperty.PropertyAddressLinks.Add(newpropAddress);
						if (!res.IsSuccess)
							break;
					}
				}
				if (res.IsSuccess)
					res = newProperty.PropertyAddressLinks.Add();

				if (res.IsSuccess)
				{
					// oldVersions was loaded before the new row was added, so the new row is not
					// in it. Only the first row flagged current is expired, stamped with today's
					// date; the break stops any later rows from being touched.
					foreach (PropertyInformation prop in oldVersions)
					{
						if (prop.IsCurrent )
						{
							prop.IsCurrent = false;
							prop.ExpireDate = ServerApplication.GetDateToday();
							res += prop.Update();
							break;
						}
					}
				}
				// Commits only if every step succeeded. Otherwise the rollback result is appended
				// so the caller sees both the failure and the rollback outcome.
				if (res.IsSuccess)
					res = CommitTransaction("CreatePropInfoVer");
				else
					res += RollBackTransaction("CreatePropInfoVer");
			}
			else
				res += RollBackTransaction("CreatePropInfoVer");
			return res;
		}

		/// <summary>
		/// SetToCurrent makes this version the current one and expires the version that was current before.
		/// </summary>
		public Result SetToCurrent()
		{
			Result res = Result.Success;
			// All versions sharing this PropertyID are loaded so the one currently flagged can be
			// found and expired in the same transaction.
			res = BeginTransaction("SetToCurrent");
			IPropertyInformationCollection oldVersions = (IPropertyInformationCollection)ServerApplication.NewComponent("Welririx.Property.PropertyInformationCollection", this.UserInfo);
			if (res.IsSuccess)
				res = ((PropertyInformationCollection)oldVersions).LoadAllVersions(this.PropertyID);
			if (res.IsSuccess)
			{
				foreach (PropertyInformation prop in oldVersions)
				{
					if (prop.IsCurrent)
					{
						prop.IsCurrent = false;
						prop.ExpireDate = ServerApplication.GetDateToday();
						res += prop.Update();
						break;
					}
				}
				// This row is flagged current even when no earlier row was current. If this row
				// was itself the current one, its loaded copy is first cleared and then this
				// instance sets the flag back.
				this.IsCurrent = true;
				res += this.Update();
			}
			if (res.IsSuccess)
				res = CommitTransaction("SetToCurrent");
			else
				res += RollBackTransaction("SetToCurrent");
			
			return res;
		}

	#region Support for typed DB operation 
	/// <remarks>
	/// <para>Caution: you should not change the value of this property at run-time as it is
	/// part of the component's primary key (or a component of it).</para>
	/// </remarks>
		public System.String PropertyID
		{
			// Part of the key, and also used by LoadAllVersions to find every version of the
			// property.
			get { return ((System.String)GetDataValue("PROPID")); }
			set { this.SetDataValue("PROPID", value); }
		}
			
						
			#region IOverloadableUpdatableComponent Members
		public override Result Add()
		{
			// A version of 0 becomes 1. A version that is already set, such as the one assigned by
			// CreateNewVersion, is kept.
			if(this.Version == 0)
				this.Version = 1;
			this.IsCurrent = true;
			// Any exception from AddInternal rolls the transaction back and appends error 2031
			// carrying the exception, so failures come back as a Result rather than a throw.
			Result res = BeginTransaction("A_1054_3772");
			if (res.IsSuccess)
			{
				try
				{
					res = this.AddInternal();
					if (res.IsSuccess)
						res = this.CommitTransaction("A_1054_3772");
					else
						res = res + this.RollBackTransaction("A_1054_3772");
				}
				catch (Exception exc)
				{
					res += this.RollBackTransaction("A_1054_3772");
					res += new Result(2031, ResultSeverity.Error, exc);
				}
			}
			return res;
		}
		/// <summary>
		/// Kept only for older callers; this and UpdateTransaction forward directly to Add and
		/// Update.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddTransaction()
		{
			return this.Add();
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateTransaction()
		{
			return this.Update();
		}


		#endregion

		#region IGISComponent Members
		/// <summary>
		/// The GIS coordinate and distance members return fixed values that do not depend on the
		/// record's data.
		/// </summary>
		public double GPSXCoordinate
		{
			get
			{
				return 0;
			}
		}

		public double GPSYCoordinate
		{
			get
			{
				return 0;
			}
		}

		public double GPSZCoordinate
		{
			get
			{
				return 0;
			}
		}

		public double GPSFromDistance
		{
			get
			{
				return System.Double.MaxValue / 2;
			}
		}

		public double GPSToDistance
		{
			get
			{
				return System.Double.MinValue / 2;
			}
		}

		public double GPSOffset
		{
			get
			{
				return System.Double.MinValue / 2;
			}
		}

		public string GISToString(string FormatID)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder(); 
			// For example, with PropertyID "A12" either label format returns "Property # A12". The
			// icon and subtype formats, and any format not listed, return an empty string.
			// GISSearchStreet and PostalCodeNoTrail throw NotSupportedException.
			switch(FormatID)
			{
				case "GISIcon":
					str.AppendFormat("");
					break;
				case "GISLabelOneLine":
				case "GISLabelTwoLine":
					str.AppendFormat("Property # {0}", this.PropertyID);
					break;
				case "SubType":
					str.AppendFormat("");
					break;
				case "SubTypeDesc":
					str.AppendFormat("");
					break;
				case "GISSearchStreet":
				case "PostalCodeNoTrail":
					throw new NotSupportedException();
			}
			return str.ToString();
		}

		/// <summary>
		/// Returns null, as does LocatingProperties below.
		/// </summary>
		public string LocateProperty
		{
			get { return null; }
		}

		public string[] LocatingProperties
		{
			get { return null; }
		}

		#endregion

		/// <summary>
		/// Follows the same pattern as Add: UpdateInternal runs in its own named transaction, and
		/// an exception rolls back and appends error 2032.
		/// </summary>
		public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction("U_1054_3772");
			if (res.IsSuccess)
			{
				try
				{
					res = this.UpdateInternal();
					if (res.IsSuccess)
						res = this.CommitTransaction("U_1054_3772");
					else
						res = res + this.RollBackTransaction("U_1054_3772");
				}
				catch (Exception exc)
				{
					res += this.RollBackTransaction("U_1054_3772");
					res += new Result(2032, ResultSeverity.Error, exc);
				}

			}
			return res;
		}

		/// <summary>
		/// Follows the same pattern for DeleteInternal, with error 2033 on an exception. Only this
		/// one row is deleted; other versions are left as they are.
		/// </summary>
		public override Result Delete()
		{
			Result res = Result.Success;
			res = BeginTransaction("D_1054_3772");
			if (res.IsSuccess)
			{
				try
				{
					res = this.DeleteInternal();
					if (res.IsSuccess)
						res = this.CommitTransaction("D_1054_3772");
					else
						res = res + this.RollBackTransaction("D_1054_3772");
				}
				catch (Exception exc)
				{
					res += this.RollBackTransaction("D_1054_3772");
					res += new Result(2033, ResultSeverity.Error, exc);
				}

			}
			return res;
		}
		#endregion
	}
}
