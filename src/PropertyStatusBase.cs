#pragma warning disable 1591
namespace Welririx.Property
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;

	/// <summary>
	///  <para>Status of Property, A property can be set to a specific status, indicating the property condition or appearance. Different Status are typically used for diferrent types of projects.</para>
	/// </summary>
	/// <remarks>
	/// Generated on: 8/28/2012 12:13:41 PM
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")] 
	public abstract class PropertyStatusBase : ComponentCode, IPropertyStatusBase
	{

		#region Declarations
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private PropertyStatusBaseData _propertyStatusBaseData = new PropertyStatusBaseData();
		#endregion

		///<summary>
		///Constructor of the Component
		///</summary>
		public PropertyStatusBase()
		{
			//Specifying default table
			Init("PROPSTATUS", "PropertyStatus", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData= _propertyStatusBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes an instance of an object with serialized data.
		/// </summary>
		/// <param name="info">contains serialized  data</param>
		/// <param name="context">Streaming Context</param>
		/// <seealso cref="ICloneable"/>
		/// <seealso cref="System.Runtime.Serialization.ISerializable"/>
		public PropertyStatusBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//Specifying default table
			Init("PROPSTATUS", "PropertyStatus", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData= _propertyStatusBaseData;
			SetDefaultValues();
		}

		#region Public Properties

		/// <summary>
		///  <para>Is the ComponentCode within its defined effective dates?</para>
		/// </summary>
		public override bool IsEffective
		{
			//Just use the effective dates to determine if this item can be used.
			get
			{
				// If the expiry date is not defined or is greater than or equal to today
				//and the effective date is not defined or is less than or equal to today,
				//then we are effective
				if (((ExpireDate == NullDefault.DateTimeDefault)
					|| (ExpireDate.Date >= DateTime.Now.Date))
					&& ((EffectiveDate == NullDefault.DateTimeDefault)
					|| (EffectiveDate.Date <= DateTime.Now.Date)))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// System license required for this component to support behaviour which triggers its use  (e.g. ASSET, REQUEST,  LOCATION)
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		///<summary>
		///Exposed for Phoenix Server Access to the underlying Data Store for this Component Code..
		///</summary>
		[ClientVisibilityAttribute(ClientVisibilityAttribute.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _propertyStatusBaseData;
			}
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Make sure the required primary key fields are not null
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;

		}  //End Method CheckAllRequired

		/// <summary>
		/// Check First if Children are already create in the database, if one fails then it breaks the process of saving the component but still returns success
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}
		/// <summary>
		/// These are the read-only properties for the Component
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.ADDDTTM;
					break;
				case "CODE" :
					//BASICs cannot Autload
					val = _propertyStatusBaseData.CODE;
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.DESCRIPT;
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.EFFDATE;
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.EXPDATE;
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _propertyStatusBaseData.MODDTTM;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}  //End of method GetDataValue


		/// <summary>
		/// Get relationships where this table is the FK table
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}//End of GetFKRelationship

		/// <summary>
		/// Get in-depth information about the component.
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "PROPSTATUS";			//Table Name
						oTable.Owner = "Property";		//Source
						oTable.CommonID = "PropertyStatus";		//Source
						oTable.ProductFamily = "Property";			//Source
						oTable.HasNullRec = true;						//Source
						oTable.Moniker = "Welririx.Property.PropertyStatus";  //Component's Moniker
						oTable.TableType = TableType.Basic | TableType.Changelog;

						SchemaColumn addBy = new SchemaColumn();
						addBy.Name = "ADDBY";		//Column Name
						addBy.CommonID = "AddedBy";		//CommonID
						addBy.DataType = "V";		//Type
						addBy.ParentObject = oTable;		//Parent Table
						addBy.Length = 30;		//Length
						addBy.UseSearchOrder = 0;
						addBy.ShowSearchOrder = 0;
						addBy.DefaultValue = @"";		//Type
						addBy.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("ADDBY",addBy);		//Column Name
						
						SchemaColumn addDttm = new SchemaColumn();
						addDttm.Name = "ADDDTTM";		//Column Name
						addDttm.CommonID = "AddedDateTime";		//CommonID
						addDttm.DataType = "T";		//Type
						addDttm.ParentObject = oTable;		//Parent Table
						addDttm.Length = 0;		//Length
						addDttm.UseSearchOrder = 0;
						addDttm.ShowSearchOrder = 0;
						addDttm.DefaultValue = @"GETDATE()";		//Type
						addDttm.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("ADDDTTM",addDttm);		//Column Name
						
						SchemaColumn Code = new SchemaColumn();
						Code.Name = "CODE";		//Column Name
						Code.CommonID = "Code";		//CommonID
						Code.DataType = "V";		//Type
						Code.ParentObject = oTable;		//Parent Table
						Code.Length = 10;		//Length
						Code.UseSearchOrder = 1;
						Code.ShowSearchOrder = 1;
						Code.DefaultValue = @"";		//Type
						Code.HasCheckConstraint = false;		//Type
						Code.Key = "PRIMARY";		//Key Type
						oTable.PrimaryKeyColl.Add("CODE");		//Column Name   
						oTable.Columns.Add("CODE",Code);		//Column Name
						
						SchemaColumn Descript = new SchemaColumn();
						Descript.Name = "DESCRIPT";		//Column Name
						Descript.CommonID = "Description";		//CommonID
						Descript.DataType = "V";		//Type
						Descript.ParentObject = oTable;		//Parent Table
						Descript.Length = 300;		//Length
						Descript.UseSearchOrder = 2;
						Descript.ShowSearchOrder = 2;
						Descript.DefaultValue = @"";		//Type
						Descript.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("DESCRIPT",Descript);		//Column Name
						
						SchemaColumn effDate = new SchemaColumn();
						effDate.Name = "EFFDATE";		//Column Name
						effDate.CommonID = "EffectiveDate";		//CommonID
						effDate.DataType = "T";		//Type
						effDate.ParentObject = oTable;		//Parent Table
						effDate.Length = 0;		//Length
						effDate.UseSearchOrder = 0;
						effDate.ShowSearchOrder = 3;
						effDate.DefaultValue = @"";		//Type
						effDate.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("EFFDATE",effDate);		//Column Name
						
						SchemaColumn expDate = new SchemaColumn();
						expDate.Name = "EXPDATE";		//Column Name
						expDate.CommonID = "ExpireDate";		//CommonID
						expDate.DataType = "T";		//Type
						expDate.ParentObject = oTable;		//Parent Table
						expDate.Length = 0;		//Length
						expDate.UseSearchOrder = 0;
						expDate.ShowSearchOrder = 4;
						expDate.DefaultValue = @"";		//Type
						expDate.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("EXPDATE",expDate);		//Column Name
						
						SchemaColumn modBy = new SchemaColumn();
						modBy.Name = "MODBY";		//Column Name
						modBy.CommonID = "LastModifiedBy";		//CommonID
						modBy.DataType = "V";		//Type
						modBy.ParentObject = oTable;		//Parent Table
						modBy.Length = 30;		//Length
						modBy.UseSearchOrder = 0;
						modBy.ShowSearchOrder = 0;
						modBy.DefaultValue = @"";		//Type
						modBy.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("MODBY",modBy);		//Column Name
						
						SchemaColumn modDttm = new SchemaColumn();
						modDttm.Name = "MODDTTM";		//Column Name
						modDttm.CommonID = "LastModifiedDateTime";		//CommonID
						modDttm.DataType = "T";		//Type
						modDttm.ParentObject = oTable;		//Parent Table
						modDttm.Length = 0;		//Length
						modDttm.UseSearchOrder = 0;
						modDttm.ShowSearchOrder = 0;
						modDttm.DefaultValue = @"";		//Type
						modDttm.HasCheckConstraint = false;		//Type
						oTable.Columns.Add("MODDTTM",modDttm);		//Column Name
						
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}//End of GetSchemaTable


		/// <summary>
		/// This method will get the TableName of a Collection based on whether it is a FK collection or a one-to-many collection
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		public static string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}//End of method GetTableNameOfChildCollection

		/// <summary>
		/// Gets the SchemaTable in a lightly serialized form (mainly a set of arrays) so that it can be passed around between different layers,
		/// for example the Phoenix Server Layer uses this format to pass SchemaTable information to the phoenix client.   Internal use only.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;

			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}

		/// <summary>
		/// This routine provides a dynamic means of setting properties for this component.
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
		  Result result = Result.Success;
			switch(name.ToUpper(new System.Globalization.CultureInfo("en-US")))
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _propertyStatusBaseData.ADDBY)
						{
							_propertyStatusBaseData.SetDirty("ADDBY");
							_propertyStatusBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _propertyStatusBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("ADDBY");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((DateTime)value) != _propertyStatusBaseData.ADDDTTM)
						{
							_propertyStatusBaseData.SetDirty("ADDDTTM");
							_propertyStatusBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _propertyStatusBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE" :
					if (value is string)
					{
						if ((((string)value) != _propertyStatusBaseData.CODE))
						{
							_propertyStatusBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_propertyStatusBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _propertyStatusBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("CODE");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _propertyStatusBaseData.DESCRIPT)
						{
							_propertyStatusBaseData.SetDirty("DESCRIPT");
							_propertyStatusBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _propertyStatusBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((DateTime)value) != _propertyStatusBaseData.EFFDATE)
						{
							_propertyStatusBaseData.SetDirty("EFFDATE");
							_propertyStatusBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _propertyStatusBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("EFFDATE");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((DateTime)value) != _propertyStatusBaseData.EXPDATE)
						{
							_propertyStatusBaseData.SetDirty("EXPDATE");
							_propertyStatusBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _propertyStatusBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("EXPDATE");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _propertyStatusBaseData.MODBY)
						{
							_propertyStatusBaseData.SetDirty("MODBY");
							_propertyStatusBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _propertyStatusBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("MODBY");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((DateTime)value) != _propertyStatusBaseData.MODDTTM)
						{
							_propertyStatusBaseData.SetDirty("MODDTTM");
							_propertyStatusBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _propertyStatusBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_propertyStatusBaseData.SetNull("MODDTTM");
						}
						else
						{
							_propertyStatusBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result +=  new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}  //End of method SetDataValue

		/// <summary>
		/// Set all the object variables to their default values. If the component is extending another component,  then the base component is called first.
		/// Generated on: 8/28/2012 12:13:41 PM
		/// </summary>
		public override void SetDefaultValues()
		{
			//Set defaults for all internal fields
			_propertyStatusBaseData.ADDBY = NullDefault.StringDefault;
			_propertyStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_propertyStatusBaseData.CODE = NullDefault.StringDefault;
			_propertyStatusBaseData.DESCRIPT = NullDefault.StringDefault;
			_propertyStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_propertyStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_propertyStatusBaseData.MODBY = NullDefault.StringDefault;
			_propertyStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			//Call the base for last just in case the class overrode NullDefault property
			base.SetDefaultValues();

		}  //End of method SetDefaultValues

		#endregion

		#region Data
		/// <summary>
		///  <para>Stores information about who created this row.</para>
		/// </summary>
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")] 
		public class PropertyStatusBaseData : ComponentCodeData<PropertyStatusBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Constructor of the Component
			/// </summary>
			public PropertyStatusBaseData():base(8)
			{ }


			/// <summary>
			/// Get the array index of a given column name.
			/// </summary>
			public override int GetColumnIndex(string name) //Docs-Do-Not-Expose
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY" :
						index = 0;
						break;
					case "ADDDTTM" :
						index = 1;
						break;
					case "CODE" :
						index = 2;
						break;
					case "DESCRIPT" :
						index = 3;
						break;
					case "EFFDATE" :
						index = 4;
						break;
					case "EXPDATE" :
						index = 5;
						break;
					case "MODBY" :
						index = 6;
						break;
					case "MODDTTM" :
						index = 7;
						break;
				}  //End Switch
				return index;
			}  //End of method GetColumnIndex


			protected override void Copy(PropertyStatusBaseData from, PropertyStatusBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				DateTime IComponentCodeData.ADDDTTM
				{
				  get
				  {
					 return base.ADDDTTM;
				  }
				  set
				  {
					 base.ADDDTTM = value;
				  }
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				string IComponentCodeData.ADDBY
				{
				  get
				  {
					 return base.ADDBY;
				  }
				  set
				  {
					 base.ADDBY = value;
				  }
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				string IComponentCodeData.MODBY
				{
				  get
				  {
					 return base.MODBY;
				  }
				  set
				  {
					 base.MODBY = value;
				  }
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				DateTime IComponentCodeData.MODDTTM
				{
				  get
				  {
					 return base.MODDTTM;
				  }
				  set
				  {
					 base.MODDTTM = value;
				  }
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				DateTime IComponentCodeData.EFFDATE
				{
					get
					{
						return base.EFFDATE;
					}
					set
					{
						base.EFFDATE = value;
					}
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				DateTime IComponentCodeData.EXPDATE
				{
					get
					{
						return base.EXPDATE;
					}
					set
					{
						base.EXPDATE = value;
					}
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				string IComponentCodeData.CODE
				{
					get
					{
						return base.CODE;
					}
					set
					{
						base.CODE = value;
					}
				}
				//Interface property - implemented explicitly since there is also a default member property with the same type already (overriding default)
				string IComponentCodeData.DESCRIPT
				{
					get
					{
						return base.DESCRIPT;
					}
					set
					{
						base.DESCRIPT = value;
					}
				}

		}  //End of class PropertyStatusBaseData

		#endregion
	}
}
