#region

using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Property;
using Welririx.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion

namespace Welririx.Property
{
	/// <summary>
	///  Generated Component - Version 8.4.0.0
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PropertyInformationContactBase : LinkComponent, IPropertyInformationContactBase
	{
		/// <summary>
		/// The underlying object that stores the data values
		/// </summary>
		private PropertyInformationContactBaseData _propertyInformationContactBaseData = new PropertyInformationContactBaseData();

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PropertyInformationContactBase() : base()
		{
			// The table name must be set before the key references are built, because each DBRef
			// takes it.
			m_sTableName = "PROPCONTACT";
			// The order CNTCKEY then PROPKEY defines the composite key. It is also the order used
			// for the schema's PrimaryKeyColl.
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));

			#region Parent Linkages

			// Each linkage maps a column on this table to the key column of its parent table.
			// CNTCKEY maps to the contact's CNTCTKEY, whose name is spelled differently.
			this.ParentLinkages.Add(new DBParentLinkage("CNTCKEY", "CNTCTKEY", "CONTACT"));
			this.ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
			#endregion
			
			// Defaults are applied last, after the keys and linkages exist.
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public PropertyInformationContactBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization repeats the default constructor's setup. SetDefaultValues then runs
			// after base(info, context) has executed.
			m_sTableName = "PROPCONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));

			#region Parent Linkages

			this.ParentLinkages.Add(new DBParentLinkage("CNTCKEY", "CNTCTKEY", "CONTACT"));
			this.ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
			#endregion
			
			SetDefaultValues();
		}

		/// <summary>
		///  The schema table for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Accessor for the ContactCapacityCode Component.
		/// </summary>
		public virtual IContactCapacityCode ContactCapacity
		{
			get
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("CONTACTCAPACITY"))
				{
					LoadByKey();
				}

				/*  
				Check to see if the foreign key values have changed, 
	            it's possible that the primary keys of the foreign component were changed
				a blank code name is also a valid key for a code table
				*/
				Result useless = null;
				IComponent accompanyingRecord = null;
				// space padding
				if (this._propertyInformationContactBaseData.CONTACTCAPACITY == NullDefault.StringDefault)
				{
					this._propertyInformationContactBaseData.CONTACTCAPACITY = " ";
					this._propertyInformationContactBaseData.SetNotNull("CONTACTCAPACITY");
				}

				// GetChild fills accompanyingRecord by reference. When the first result code is
				// 30, the stored code is pushed into that record. Any other code copies the
				// record's code back into this row and raises a change for CONTACTCAPACITY, so a
				// code renamed on the code table shows up here.
				useless = GetChild("Welririx.Property.ContactCapacityCode", "ContactCapacity", ref accompanyingRecord, true);
				if (useless[0].Code == 30)
				{
					((IContactCapacityCode)accompanyingRecord).Code = this._propertyInformationContactBaseData.CONTACTCAPACITY;
				}
				else if (accompanyingRecord != null)
				{
					this._propertyInformationContactBaseData.CONTACTCAPACITY = ((IContactCapacityCode)accompanyingRecord).Code;
					InternalOnPropertyChanged("CONTACTCAPACITY", this._propertyInformationContactBaseData.CONTACTCAPACITY);
				}
				return (IContactCapacityCode)accompanyingRecord;
			}
			set
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("CONTACTCAPACITY"))
				{
					LoadByKey();
				}
				bool bUpdatingValue = false;
				// The row counts as changed when a null value replaces a set code, or when a
				// non-null value carries a different Code. Only then is CONTACTCAPACITY marked
				// dirty and a change raised at the end.
				if ((value == null && this._propertyInformationContactBaseData.CONTACTCAPACITY != NullDefault.StringDefault) || (value != null && this._propertyInformationContactBaseData.CONTACTCAPACITY != ((IComponentCode)value).Code))
				{
					this._propertyInformationContactBaseData.SetDirty("CONTACTCAPACITY");
					bUpdatingValue = true;
				}

				// Both null and an empty Code clear the child and store a single space, never an
				// empty string. This keeps the column consistent with its default and with the
				// getter's padding.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.Property.ContactCapacityCode", "ContactCapacity");
					this._propertyInformationContactBaseData.CONTACTCAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.Property.ContactCapacityCode", "ContactCapacity", value);
					this._propertyInformationContactBaseData.CONTACTCAPACITY = ((IComponentCode)value).Code;
				}
				this._propertyInformationContactBaseData.SetNotNull("CONTACTCAPACITY");
				if (bUpdatingValue)
				{
					InternalOnPropertyChanged("CONTACTCAPACITY", this._propertyInformationContactBaseData.CONTACTCAPACITY);
				}
			}
		}

		/// <summary>
		/// Accessor for the Contact Component.
		/// </summary>
		public virtual Welririx.Resources.IContact ContactKey
		{
			get
			{
				/*  Check to see if the foreign key values have changed, 
	            it's possible that the primary keys of the foreign component were changed*/
                
				Result useless = null;
				IComponent accompanyingRecord = null;
				// null reference repair
				if(this._propertyInformationContactBaseData.CNTCKEY == NullDefault.IntDefault)
				{
					this._propertyInformationContactBaseData.CNTCKEY = 1;
					this._propertyInformationContactBaseData.SetNotNull("CNTCKEY");
				}
    
				// When the first result code is 30, the stored CNTCKEY is written into the contact
				// record. Otherwise a non-null record's ContactKey overwrites CNTCKEY and a change
				// is raised, so the link follows a contact whose key moved.
				useless = GetChild("Welririx.Resources.Contact", "ContactKey", ref accompanyingRecord, true);
				if (useless[0].Code == 30)
				{
					((IContactBase)accompanyingRecord).ContactKey = this._propertyInformationContactBaseData.CNTCKEY;
				}
				else if (accompanyingRecord != null)
				{
					this._propertyInformationContactBaseData.CNTCKEY = ((IContactBase)accompanyingRecord).ContactKey;
					InternalOnPropertyChanged("CNTCKEY", this._propertyInformationContactBaseData.CNTCKEY);
				}
				return (Welririx.Resources.IContact)accompanyingRecord;
			}
			set
			{
				bool bUpdatingValue = false;
				bool bWasNull = false;
				// The key changed if null replaces a set key, or if a non-null contact has a
				// different ContactKey. In that case IsValid and IsLoaded are reset so the row
				// reloads under its new key.
				if ((value == null && this._propertyInformationContactBaseData.CNTCKEY != NullDefault.IntDefault) || (value != null && this._propertyInformationContactBaseData.CNTCKEY != ((IContactBase)value).ContactKey))
				{
					this._propertyInformationContactBaseData.SetDirty("CNTCKEY");
					bWasNull = true;
					IsValid = false;
					IsLoaded = false;
					bUpdatingValue = true;
				}
				
				// A null contact or a ContactKey of 0 drops the child and stores 1, the same value
				// the getter's repair uses. The column is marked not-null in both branches.
				if (value == null || ((IContactBase)value).ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "ContactKey");
					this._propertyInformationContactBaseData.CNTCKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "ContactKey", value);
					this._propertyInformationContactBaseData.CNTCKEY = ((IContactBase)value).ContactKey;
				}
				this._propertyInformationContactBaseData.SetNotNull("CNTCKEY");
				// The parent is notified before the change event is raised, and only when the key
				// actually changed.
				if (bUpdatingValue)
				{
					NotifyParent();
				}
				if (bWasNull)
				{
					InternalOnPropertyChanged("CNTCKEY", this._propertyInformationContactBaseData.CNTCKEY);
				}
			}
		}

		/// <summary>
		/// Accessor for the EXPFLAG property.
		/// </summary>
		public virtual System.Boolean IsExpired
		{
			get
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("EXPFLAG"))
				{
					LoadByKey();
				}

				return this._propertyInformationContactBaseData.EXPFLAG == "Y";
			}
			set
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("EXPFLAG"))
				{
					LoadByKey();
				}

				bool bUpdatingValue = false;
				// The comparison is made against the "Y"/"N" form that is stored, so setting the
				// same boolean again neither marks the column dirty nor raises a change.
				if (this._propertyInformationContactBaseData.EXPFLAG != (value ? "Y" : "N"))
				{
					this._propertyInformationContactBaseData.SetDirty("EXPFLAG");
					bUpdatingValue = true;
				}

				// When IsEmptyValue treats the value as empty, the column is marked null but still
				// holds "N". The getter then reads false, and the value matches the column
				// default.
				if (IsEmptyValue(value))
				{
					this._propertyInformationContactBaseData.SetNull("EXPFLAG");
					this._propertyInformationContactBaseData.EXPFLAG = "N";
				}
				else
				{
					this._propertyInformationContactBaseData.SetNotNull("EXPFLAG");
					this._propertyInformationContactBaseData.EXPFLAG = value ? "Y" : "N";
				}
				if (bUpdatingValue)
				{
					InternalOnPropertyChanged("EXPFLAG", this._propertyInformationContactBaseData.EXPFLAG);
				}
			}
		}

		/// <summary>
		/// Accessor for the PRIMOWN property.
		/// </summary>
		public virtual System.Boolean IsPrimaryOwner
		{
			get
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("PRIMOWN"))
				{
					LoadByKey();
				}

				return this._propertyInformationContactBaseData.PRIMOWN == "Y";
			}
			set
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("PRIMOWN"))
				{
					LoadByKey();
				}

				bool bUpdatingValue = false;
				// Same "Y"/"N" comparison as IsExpired, so repeating a value is not reported as a
				// change.
				if (this._propertyInformationContactBaseData.PRIMOWN != (value ? "Y" : "N"))
				{
					this._propertyInformationContactBaseData.SetDirty("PRIMOWN");
					bUpdatingValue = true;
				}

				// An empty value is stored as null with "N" in the field, so the getter reads
				// false.
				if (IsEmptyValue(value))
				{
					this._propertyInformationContactBaseData.SetNull("PRIMOWN");
					this._propertyInformationContactBaseData.PRIMOWN = "N";
				}
				else
				{
					this._propertyInformationContactBaseData.SetNotNull("PRIMOWN");
					this._propertyInformationContactBaseData.PRIMOWN = value ? "Y" : "N";
				}
				if (bUpdatingValue)
				{
					InternalOnPropertyChanged("PRIMOWN", this._propertyInformationContactBaseData.PRIMOWN);
				}
			}
		}

		/// <summary>
		/// Accessor for the OWNFROMDT property.
		/// </summary>
		public virtual System.DateTime OwnFromDate
		{
			get
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("OWNFROMDT"))
				{
					LoadByKey();
				}

				return this._propertyInformationContactBaseData.OWNFROMDT;
			}
			set
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("OWNFROMDT"))
				{
					LoadByKey();
				}

				bool bUpdatingValue = false;
				if (this._propertyInformationContactBaseData.OWNFROMDT != value)
				{
					this._propertyInformationContactBaseData.SetDirty("OWNFROMDT");
					bUpdatingValue = true;
				}

				// Empty dates are stored as NullDefault.DateTimeDefault and the column is marked
				// null.
				if (IsEmptyValue(value))
				{
					this._propertyInformationContactBaseData.SetNull("OWNFROMDT");
					this._propertyInformationContactBaseData.OWNFROMDT = NullDefault.DateTimeDefault;
				}
				else
				{
					this._propertyInformationContactBaseData.SetNotNull("OWNFROMDT");
					this._propertyInformationContactBaseData.OWNFROMDT = value;
				}
				if (bUpdatingValue)
				{
					InternalOnPropertyChanged("OWNFROMDT", this._propertyInformationContactBaseData.OWNFROMDT);
				}
			}
		}

		/// <summary>
		/// Accessor for the OWNPERC property.
		/// </summary>
		public virtual System.Double OwnPercent
		{
			get
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("OWNPERC"))
				{
					LoadByKey();
				}

				return this._propertyInformationContactBaseData.OWNPERC;
			}
			set
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("OWNPERC"))
				{
					LoadByKey();
				}

				bool bUpdatingValue = false;
				if (this._propertyInformationContactBaseData.OWNPERC != value)
				{
					this._propertyInformationContactBaseData.SetDirty("OWNPERC");
					bUpdatingValue = true;
				}

				// An empty percentage is stored as NullDefault.DoubleDefault and the column is
				// marked null.
				if (IsEmptyValue(value))
				{
					this._propertyInformationContactBaseData.SetNull("OWNPERC");
					this._propertyInformationContactBaseData.OWNPERC = NullDefault.DoubleDefault;
				}
				else
				{
					this._propertyInformationContactBaseData.SetNotNull("OWNPERC");
					this._propertyInformationContactBaseData.OWNPERC = value;
				}
				if (bUpdatingValue)
				{
					InternalOnPropertyChanged("OWNPERC", this._propertyInformationContactBaseData.OWNPERC);
				}
			}
		}

		/// <summary>
		/// Accessor for the OWNTODT property.
		/// </summary>
		public virtual System.DateTime OwnToDate
		{
			get
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("OWNTODT"))
				{
					LoadByKey();
				}

				return this._propertyInformationContactBaseData.OWNTODT;
			}
			set
			{
				//  Load the data if it hasn't already been loaded
				if (CanAutoLoad("OWNTODT"))
				{
					LoadByKey();
				}

				bool bUpdatingValue = false;
				if (this._propertyInformationContactBaseData.OWNTODT != value)
				{
					this._propertyInformationContactBaseData.SetDirty("OWNTODT");
					bUpdatingValue = true;
				}

				// An empty end date is stored as NullDefault.DateTimeDefault and the column is
				// marked null.
				if (IsEmptyValue(value))
				{
					this._propertyInformationContactBaseData.SetNull("OWNTODT");
					this._propertyInformationContactBaseData.OWNTODT = NullDefault.DateTimeDefault;
				}
				else
				{
					this._propertyInformationContactBaseData.SetNotNull("OWNTODT");
					this._propertyInformationContactBaseData.OWNTODT = value;
				}
				if (bUpdatingValue)
				{
					InternalOnPropertyChanged("OWNTODT", this._propertyInformationContactBaseData.OWNTODT);
				}
			}
		}

		/// <summary>
		/// Accessor for the PropertyInformation Component.
		/// </summary>
		public virtual IPropertyInformation PropertyKey
		{
			get
			{
				/*  Check to see if the foreign key values have changed, 
	            it's possible that the primary keys of the foreign component were changed*/
                
				Result useless = null;
				IComponent accompanyingRecord = null;
				// null reference repair
				if(this._propertyInformationContactBaseData.PROPKEY == NullDefault.IntDefault)
				{
					this._propertyInformationContactBaseData.PROPKEY = 1;
					this._propertyInformationContactBaseData.SetNotNull("PROPKEY");
				}
    
				// Same round trip as ContactKey. Result code 30 pushes PROPKEY into the record,
				// and any other code pulls the record's PropertyKey back into PROPKEY.
				useless = GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref accompanyingRecord, true);
				if (useless[0].Code == 30)
				{
					((IPropertyInformationBase)accompanyingRecord).PropertyKey = this._propertyInformationContactBaseData.PROPKEY;
				}
				else if (accompanyingRecord != null)
				{
					this._propertyInformationContactBaseData.PROPKEY = ((IPropertyInformationBase)accompanyingRecord).PropertyKey;
					InternalOnPropertyChanged("PROPKEY", this._propertyInformationContactBaseData.PROPKEY);
				}
				return (IPropertyInformation)accompanyingRecord;
			}
			set
			{
				bool bUpdatingValue = false;
				bool bWasNull = false;
				// Same change test as ContactKey. A changed PROPKEY resets IsValid and IsLoaded so
				// the row reloads under its new key.
				if ((value == null && this._propertyInformationContactBaseData.PROPKEY != NullDefault.IntDefault) || (value != null && this._propertyInformationContactBaseData.PROPKEY != ((IPropertyInformationBase)value).PropertyKey))
				{
					this._propertyInformationContactBaseData.SetDirty("PROPKEY");
					bWasNull = true;
					IsValid = false;
					IsLoaded = false;
					bUpdatingValue = true;
				}
				
				// A null property or a PropertyKey of 0 drops the child and stores 1, which
				// matches the getter's repair value.
				if (value == null || ((IPropertyInformationBase)value).PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation", "PropertyKey");
					this._propertyInformationContactBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "PropertyKey", value);
					this._propertyInformationContactBaseData.PROPKEY = ((IPropertyInformationBase)value).PropertyKey;
				}
				this._propertyInformationContactBaseData.SetNotNull("PROPKEY");
				// The parent is notified first, then PROPKEY's change is raised, and both happen
				// only when the key changed.
				if (bUpdatingValue)
				{
					NotifyParent();
				}
				if (bWasNull)
				{
					InternalOnPropertyChanged("PROPKEY", this._propertyInformationContactBaseData.PROPKEY);
				}
			}
		}

		/// <summary>
		/// Gets the system license number(s) required to access the code in this assembly.
		/// </summary>
		public override string SystemLicense
		{
			get { return "";}
		}

		/// <summary>
		/// Underlying data store that this component descends from.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateView)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _propertyInformationContactBaseData;
			}
		}

		/// <summary>
		/// Checks to make sure all necessary fields are filled in before being inserted or updated into the database.
		/// </summary>
		protected override Result CheckAllRequired()
		{
            // Check to make sure any of the required FKs are filled in. 
			Result result = Result.Success;
			Result FKResult = Result.Success;
			result = base.CheckAllRequired();
			// Check FK for ContactKey.
			if (this.ContactKey != null)
			{
				FKResult = this.ContactKey.CheckRequiredIDs();
			}
			// The check reads ContactKey again, so the getter's key repair and sync run here too.
			// No contact, a null-record contact, a null CNTCKEY or a failed CheckRequiredIDs each adds
			// the required-field error. FKResult is still Success when the contact is null.
			if (ContactKey == null || ContactKey.IsNullRec || this.IsNull("CNTCKEY") || !FKResult.IsSuccess)
			{
				result = result.Add(FKResult);
				result = result.Add(new Result(3789000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ContactKey", "PropertyInformationContact")));
			}
			// Check FK for PropertyKey.
			if (this.PropertyKey != null)
			{
				FKResult = this.PropertyKey.CheckRequiredIDs();
			}
			// FKResult still holds the contact's result when PropertyKey is null, so a failed contact
			// check is added again with the PropertyKey error.
			if (PropertyKey == null || PropertyKey.IsNullRec || this.IsNull("PROPKEY") || !FKResult.IsSuccess)
			{
				result = result.Add(FKResult);
				result = result.Add(new Result(3789002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PropertyKey", "PropertyInformationContact")));
			}

			return result;
		}

		/// <summary>
		/// Checks that all the children of this component are valid records.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result FKResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			// Check FK for ContactCapacity.
			if (this.ContactCapacity != null)
			{
				FKResult = this.ContactCapacity.CheckInDatabase();
				if (!FKResult.IsSuccess)
				{
					result = result.Add(new Result(3789004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContactCapacity")));
					result = result.Add(FKResult);
				}
				else if (this.IsDirty("CONTACTCAPACITY") && !this.ContactCapacity.IsEffective && ((IReadOnlyComponent)this.ContactCapacity).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContactCapacity")));
				}
				else
				{
					// Assigning the property to itself runs the setter. This rewrites
					// CONTACTCAPACITY from the code record and marks the column not-null.
					this.ContactCapacity = this.ContactCapacity; // make sure the set code is called to update the object
				}
			}
			// Check FK for ContactKey.
			if (this.ContactKey != null)
			{
				FKResult = this.ContactKey.CheckInDatabase();
				if (!FKResult.IsSuccess)
				{
					result = result.Add(new Result(3789001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContactKey")));
					result = result.Add(FKResult);
				}
				else if (this.IsDirty("CNTCKEY") && !this.ContactKey.IsEffective && ((IReadOnlyComponent)this.ContactKey).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContactKey")));
				}
				else
				{
					// The self-assignment runs the ContactKey setter. If the contact's key differs
					// from CNTCKEY, the row is marked dirty and invalid and the parent is
					// notified.
					this.ContactKey = this.ContactKey; // make sure the set code is called to update the object
				}
			}
			// Check FK for PropertyKey.
			if (this.PropertyKey != null)
			{
				FKResult = this.PropertyKey.CheckInDatabase();
				if (!FKResult.IsSuccess)
				{
					result = result.Add(new Result(3789003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PropertyKey")));
					result = result.Add(FKResult);
				}
				else if (this.IsDirty("PROPKEY") && !this.PropertyKey.IsEffective && ((IReadOnlyComponent)this.PropertyKey).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PropertyKey")));
				}
				else
				{
					// The self-assignment runs the PropertyKey setter, which resyncs PROPKEY from
					// the property record.
					this.PropertyKey = this.PropertyKey; // make sure the set code is called to update the object
				}
			}

			return result;
		}
		/// <summary>
		/// Retrieves the requested property of the object
		/// </summary>
		/// <remarks>
		/// User Guide: See what Database Columns map to CSLA properties.
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object o;
			// Names are matched without regard to case. Unknown names are passed to the base
			// class.
			switch(name.ToUpper())
			{
				case "ADDBY":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.ADDBY;
					break;
				case "ADDDTTM":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.ADDDTTM;
					break;
				// The key columns do not trigger an auto-load. Reading them must not start a load
				// that itself depends on these keys.
				case "CNTCKEY":
					o = this._propertyInformationContactBaseData.CNTCKEY;
					break;
				case "CONTACTCAPACITY":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.CONTACTCAPACITY;
					break;
				case "EXPFLAG":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.EXPFLAG;
					break;
				case "MODBY":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.MODBY;
					break;
				case "MODDTTM":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.MODDTTM;
					break;
				case "OWNFROMDT":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.OWNFROMDT;
					break;
				case "OWNPERC":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.OWNPERC;
					break;
				case "OWNTODT":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.OWNTODT;
					break;
				case "PRIMOWN":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					o = this._propertyInformationContactBaseData.PRIMOWN;
					break;
				case "PROPKEY":
					o = this._propertyInformationContactBaseData.PROPKEY;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}
        #region Non-Cacheable Utility Functions
        /// <summary>
        /// Gets the schema table of Foreign Key Relationships from which this component is involved with.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            // Each relation is added only when its key is not already present, so repeated calls
            // onto one pool add nothing new. The pool key carries a "1" suffix that the relation's
            // Name does not.
            if (!oFKRelationships.ContainsKey("FK_PROPCONTACT_CONTACTCAPACITY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROPCONTACT_CONTACTCAPACITY";
                rel.FromProdFamAndTable = "Property.PROPCONTACT";
                rel.FromKey = "CONTACTCAPACITY";
                rel.ToProdFamAndTable = "Property.CONTACTCAPACITYCODE";
                rel.ToKey = "CODE";
                rel.CommonID = "PropertyInformationContact";
                oFKRelationships.Add("FK_PROPCONTACT_CONTACTCAPACITY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROPCONTACT_CNTCTKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROPCONTACT_CNTCTKEY";
                rel.FromProdFamAndTable = "Property.PROPCONTACT";
                rel.FromKey = "CNTCKEY";
                rel.ToProdFamAndTable = "Resources.CONTACT";
                rel.ToKey = "CNTCTKEY";
                rel.CommonID = "PropertyInformationContactLink";
                oFKRelationships.Add("FK_PROPCONTACT_CNTCTKEY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROPCONTACT_PROPKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROPCONTACT_PROPKEY";
                rel.FromProdFamAndTable = "Property.PROPCONTACT";
                rel.FromKey = "PROPKEY";
                rel.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
                rel.ToKey = "PROPKEY";
                rel.CommonID = "PropertyInformationContactLinks";
                oFKRelationships.Add("FK_PROPCONTACT_PROPKEY1", rel);
            }

            return result;
        }
        
        
        /// <summary>
        ///      Retrieve the schema table for PropertyInformationContactBase
        /// </summary>
        public static Result GetSchemaTable( out SchemaTable oTable)
        {
            Result result = Result.Success;

            SchemaColumn oColumn;    // loop variable        
            
            // Double-checked locking. The first test avoids taking the lock once the table is
            // built. The second test, inside the lock, stops a second thread that waited on the
            // lock from building it again.
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync) 
                {
                    if (m_SchemaTable == null) // check again as might have been just filled
                    {
                        oTable = new SchemaTable();
				
                        oTable.Name = "PROPCONTACT";
                        oTable.Owner = "Property";
                        oTable.CommonID = "PropertyInformationContact";
                        oTable.ProductFamily = "Property";
                        // The component flags the table as having no null record.
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.Property.PropertyInformationContact";
                        oTable.TableType = TableType.PhysicalAndCoded;

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "CONTACTCAPACITY";
                        oColumn.CommonID = "ContactCapacity";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @" ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.CONTACTCAPACITYCODE";
                        oColumn.FKeyAsCommonID = "Property.ContactCapacityCode";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("CONTACTCAPACITY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "CNTCKEY";
                        oColumn.CommonID = "ContactKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.CONTACT";
                        oColumn.FKeyAsCommonID = "Resources.Contact";
                        oColumn.FKeyColName = "CNTCTKEY";
                        // CNTCKEY and PROPKEY together form the primary key, in the same order as
                        // KeyColumns in the constructors.
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CNTCKEY");
                        oTable.Columns.Add("CNTCKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "EXPFLAG";
                        oColumn.CommonID = "IsExpired";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        // EXPFLAG and PRIMOWN are one-character "Y"/"N" columns defaulting to "N"
                        // and flagged with a check constraint. The boolean properties write only
                        // "Y" or "N".
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("EXPFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "PRIMOWN";
                        oColumn.CommonID = "IsPrimaryOwner";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("PRIMOWN", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "OWNFROMDT";
                        oColumn.CommonID = "OwnFromDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("OWNFROMDT", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "OWNPERC";
                        oColumn.CommonID = "OwnPercent";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("OWNPERC", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "OWNTODT";
                        oColumn.CommonID = "OwnToDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("OWNTODT", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "PROPKEY";
                        oColumn.CommonID = "PropertyKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PROPERTYINFORMATION";
                        oColumn.FKeyAsCommonID = "Property.PropertyInformation";
                        oColumn.FKeyColName = "PROPKEY";
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("PROPKEY");
                        oTable.Columns.Add("PROPKEY", oColumn);

                        // The table is published only after every column is added, so a thread
                        // that skips the lock never sees a partly built table.
                        m_SchemaTable = oTable;
                    }
                }
            }
            
			// Once built, every caller receives the same shared SchemaTable instance.
			oTable = m_SchemaTable;
            
			return result;
		}
		private static object m_SchemaTableSync = new object();
        /// <summary>
        ///     Looks up the table name of a Child component's underlying data object.  This is used when the component data object is not in the same
        ///     strong name as the parent component (in the case of extended components) and the parent component cannot reference
        ///     the data. 
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // This component has no child collections whose table must be looked up, so the method
            // returns null for every input.
            return null;
        }
        #endregion

		/// <summary>
		/// Gets the Schema Table that defines the component.
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			// The shared table comes first. Parent class columns are appended only when that step
			// succeeds.
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}


		/// <summary>
		/// Sets the requested property of the object to the given value.
		/// </summary>
		/// <remarks>
		/// User Guide: See what Database Columns map to CSLA properties.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			// Each typed case accepts only its exact runtime type. A wrong type leaves the field
			// untouched and returns error 28011 with the expected type name. Names are matched
			// without regard to case, and unknown names go to the base class.
			switch(name.ToUpper())
			{
				case "ADDBY":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is string)
					{
						if ((string)value != this._propertyInformationContactBaseData.ADDBY)
						{
							this._propertyInformationContactBaseData.SetDirty("ADDBY");

							this._propertyInformationContactBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._propertyInformationContactBaseData.ADDBY);
						}



						// The null flag is set from the value even when it equals the stored one,
						// so writing the same value can still change null status.
						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("ADDBY");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is DateTime)
					{
						if ((DateTime)value != this._propertyInformationContactBaseData.ADDDTTM)
						{
							this._propertyInformationContactBaseData.SetDirty("ADDDTTM");

							this._propertyInformationContactBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._propertyInformationContactBaseData.ADDDTTM);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CNTCKEY":
					// The value must be a boxed Int32. A long or string key is rejected even when
					// numerically valid. Unlike the ContactKey setter, a 0 is stored as given
					// rather than turned into 1.
					if (value is Int32)
					{
						if ((int)value != this._propertyInformationContactBaseData.CNTCKEY)
						{
							// A changed key invalidates and unloads the row, notifies the parent,
							// and only then raises the change. This is the same order as the
							// ContactKey setter.
							this._propertyInformationContactBaseData.SetDirty("CNTCKEY");

							//  Mark the foreign object as needing to be reloaded
							IsValid = false;
							IsLoaded = false;

							this._propertyInformationContactBaseData.CNTCKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CNTCKEY", this._propertyInformationContactBaseData.CNTCKEY);
						}

						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("CNTCKEY");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("CNTCKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}
					break;

				case "CONTACTCAPACITY":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					// Text written here goes in as given, with no space padding. An empty string
					// is stored as is and the column is marked null.
					if (value is string)
					{
						if ((string)value != this._propertyInformationContactBaseData.CONTACTCAPACITY)
						{
							this._propertyInformationContactBaseData.SetDirty("CONTACTCAPACITY");

							this._propertyInformationContactBaseData.CONTACTCAPACITY = (string)value;
							InternalOnPropertyChanged("CONTACTCAPACITY", this._propertyInformationContactBaseData.CONTACTCAPACITY);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("CONTACTCAPACITY");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("CONTACTCAPACITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EXPFLAG":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					// Any string is accepted here, not only "Y" or "N". IsExpired reads true only
					// for an exact "Y".
					if (value is string)
					{
						if ((string)value != this._propertyInformationContactBaseData.EXPFLAG)
						{
							this._propertyInformationContactBaseData.SetDirty("EXPFLAG");

							this._propertyInformationContactBaseData.EXPFLAG = (string)value;
							InternalOnPropertyChanged("EXPFLAG", this._propertyInformationContactBaseData.EXPFLAG);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("EXPFLAG");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("EXPFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is string)
					{
						if ((string)value != this._propertyInformationContactBaseData.MODBY)
						{
							this._propertyInformationContactBaseData.SetDirty("MODBY");

							this._propertyInformationContactBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._propertyInformationContactBaseData.MODBY);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("MODBY");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is DateTime)
					{
						if ((DateTime)value != this._propertyInformationContactBaseData.MODDTTM)
						{
							this._propertyInformationContactBaseData.SetDirty("MODDTTM");

							this._propertyInformationContactBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._propertyInformationContactBaseData.MODDTTM);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OWNFROMDT":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is DateTime)
					{
						if ((DateTime)value != this._propertyInformationContactBaseData.OWNFROMDT)
						{
							this._propertyInformationContactBaseData.SetDirty("OWNFROMDT");

							this._propertyInformationContactBaseData.OWNFROMDT = (DateTime)value;
							InternalOnPropertyChanged("OWNFROMDT", this._propertyInformationContactBaseData.OWNFROMDT);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("OWNFROMDT");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("OWNFROMDT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OWNPERC":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					// The value must be a boxed Double. An int such as 50 is rejected with error
					// 28011.
					if (value is Double)
					{
						if ((double)value != this._propertyInformationContactBaseData.OWNPERC)
						{
							this._propertyInformationContactBaseData.SetDirty("OWNPERC");

							this._propertyInformationContactBaseData.OWNPERC = (double)value;
							InternalOnPropertyChanged("OWNPERC", this._propertyInformationContactBaseData.OWNPERC);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("OWNPERC");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("OWNPERC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "OWNTODT":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is DateTime)
					{
						if ((DateTime)value != this._propertyInformationContactBaseData.OWNTODT)
						{
							this._propertyInformationContactBaseData.SetDirty("OWNTODT");

							this._propertyInformationContactBaseData.OWNTODT = (DateTime)value;
							InternalOnPropertyChanged("OWNTODT", this._propertyInformationContactBaseData.OWNTODT);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("OWNTODT");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("OWNTODT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PRIMOWN":
					//  Load the data if it hasn't already been loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}


					if (value is string)
					{
						if ((string)value != this._propertyInformationContactBaseData.PRIMOWN)
						{
							this._propertyInformationContactBaseData.SetDirty("PRIMOWN");

							this._propertyInformationContactBaseData.PRIMOWN = (string)value;
							InternalOnPropertyChanged("PRIMOWN", this._propertyInformationContactBaseData.PRIMOWN);
						}



						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("PRIMOWN");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("PRIMOWN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "PROPKEY":
					// PROPKEY follows the CNTCKEY rules: it requires a boxed Int32, and a change
					// invalidates, unloads and notifies the parent before the event is raised.
					if (value is Int32)
					{
						if ((int)value != this._propertyInformationContactBaseData.PROPKEY)
						{
							this._propertyInformationContactBaseData.SetDirty("PROPKEY");

							//  Mark the foreign object as needing to be reloaded
							IsValid = false;
							IsLoaded = false;

							this._propertyInformationContactBaseData.PROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPKEY", this._propertyInformationContactBaseData.PROPKEY);
						}

						if (IsEmptyValue(value))
						{
							this._propertyInformationContactBaseData.SetNull("PROPKEY");
						}
						else
						{
							this._propertyInformationContactBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
        /// <summary>
        /// Sets the Default Values of the component.
        /// </summary>
        public override void SetDefaultValues()
        {
	        // Every column starts at its NullDefault except EXPFLAG and PRIMOWN, which start at
	        // "N" to match the schema defaults. Both keys start at IntDefault, which the key
	        // getters repair to 1.
	        this._propertyInformationContactBaseData.ADDBY = NullDefault.StringDefault;	
	        this._propertyInformationContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;	
	        this._propertyInformationContactBaseData.CNTCKEY = NullDefault.IntDefault;	
	        this._propertyInformationContactBaseData.CONTACTCAPACITY = NullDefault.StringDefault;	
	        this._propertyInformationContactBaseData.EXPFLAG = @"N";	
	        this._propertyInformationContactBaseData.MODBY = NullDefault.StringDefault;	
	        this._propertyInformationContactBaseData.MODDTTM = NullDefault.DateTimeDefault;	
	        this._propertyInformationContactBaseData.OWNFROMDT = NullDefault.DateTimeDefault;	
	        this._propertyInformationContactBaseData.OWNPERC = NullDefault.DoubleDefault;	
	        this._propertyInformationContactBaseData.OWNTODT = NullDefault.DateTimeDefault;	
	        this._propertyInformationContactBaseData.PRIMOWN = @"N";	
	        this._propertyInformationContactBaseData.PROPKEY = NullDefault.IntDefault;	
			// The base defaults run after this component's fields are set.
			base.SetDefaultValues();
        }
		#region ComponentData Class

		/// <summary>
		/// A class containing all the data for a PropertyInformationContactBase object. 
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PropertyInformationContactBaseData : ComponentData<PropertyInformationContactBaseData>
		{
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to ADDBY.
			/// </summary>
			public string ADDBY;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to ADDDTTM.
			/// </summary>
			public DateTime ADDDTTM;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to CNTCKEY.
			/// </summary>
			public int CNTCKEY;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to CONTACTCAPACITY.
			/// </summary>
			public string CONTACTCAPACITY;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to EXPFLAG.
			/// </summary>
			public string EXPFLAG;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to MODBY.
			/// </summary>
			public string MODBY;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to MODDTTM.
			/// </summary>
			public DateTime MODDTTM;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to OWNFROMDT.
			/// </summary>
			public DateTime OWNFROMDT;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to OWNPERC.
			/// </summary>
			public double OWNPERC;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to OWNTODT.
			/// </summary>
			public DateTime OWNTODT;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to PRIMOWN.
			/// </summary>
			public string PRIMOWN;
			
			/// <summary>
			///	The variable containing the data for the column. Database Column maps to PROPKEY.
			/// </summary>
			public int PROPKEY;
			
			/// <summary>
			/// Constructor for Data.
			/// </summary>
			public PropertyInformationContactBaseData() : base(12)
			{
				
			}

			/// <summary>
			/// Get a column index based on the column name.  This is internal to the framework.  Consumers should call ColumnIndexes.GetColumnIndex.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				// -1 is returned for any name that is not one of the 12 columns.
				int index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY": // PropertyInformationContactBaseData.ADDBY
						index = 0;
						break;
					case "ADDDTTM": // PropertyInformationContactBaseData.ADDDTTM
						index = 1;
						break;
					case "CNTCKEY": // PropertyInformationContactBaseData.CNTCKEY
						index = 2;
						break;
					case "CONTACTCAPACITY": // PropertyInformationContactBaseData.CONTACTCAPACITY
						index = 3;
						break;
					case "EXPFLAG": // PropertyInformationContactBaseData.EXPFLAG
						index = 4;
						break;
					case "MODBY": // PropertyInformationContactBaseData.MODBY
						index = 5;
						break;
					case "MODDTTM": // PropertyInformationContactBaseData.MODDTTM
						index = 6;
						break;
					case "OWNFROMDT": // PropertyInformationContactBaseData.OWNFROMDT
						index = 7;
						break;
					case "OWNPERC": // PropertyInformationContactBaseData.OWNPERC
						index = 8;
						break;
					case "OWNTODT": // PropertyInformationContactBaseData.OWNTODT
						index = 9;
						break;
					case "PRIMOWN": // PropertyInformationContactBaseData.PRIMOWN
						index = 10;
						break;
					case "PROPKEY": // PropertyInformationContactBaseData.PROPKEY
						index = 11;
						break;
				}
				return index;
			}
			/// <summary>
			/// Copies the value of the from object to the to object. This is internal to the framework.
			/// </summary>
			protected override void Copy(PropertyInformationContactBaseData from, PropertyInformationContactBaseData to)
			{
				// All 12 fields are copied. A column added to the class must also be added here,
				// to GetColumnIndex and to the base count.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CNTCKEY = from.CNTCKEY;
				to.CONTACTCAPACITY = from.CONTACTCAPACITY;
				to.EXPFLAG = from.EXPFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OWNFROMDT = from.OWNFROMDT;
				to.OWNPERC = from.OWNPERC;
				to.OWNTODT = from.OWNTODT;
				to.PRIMOWN = from.PRIMOWN;
				to.PROPKEY = from.PROPKEY;
			}


		}
		#endregion
		
	} //end of root class
} //end of namespace
