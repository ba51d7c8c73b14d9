using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.Property
{
	/// <summary>
	/// Class encapsulating component: Property
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class Property_ParcelBase : LinkComponent, IProperty_ParcelBase
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Property_ParcelBase()
		{
			m_sTableName = "PROPPARCEL";
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("PRCLKEY", "PRCLKEY", "PARCEL"));
			ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public Property_ParcelBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
			m_sTableName = "PROPPARCEL";
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("PRCLKEY", "PRCLKEY", "PARCEL"));
			ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
			SetDefaultValues();
		}

		/// <summary>
		/// Property for the foreign/child key component of type IParcel.
		/// </summary>
		public virtual IParcel ParcelKey
		{
			get
			{
				Result rslt = null;
				IComponent val = null;
				if (_property_ParcelBaseData.PRCLKEY == NullDefault.IntDefault)
				{
					_property_ParcelBaseData.PRCLKEY = 1;
					_property_ParcelBaseData.SetNotNull("PRCLKEY");
				}
				rslt = GetChild("Welririx.Property.Parcel", "ParcelKey", ref val, true);
				if (rslt[0].Code == 30)
				{
					((IParcelBase)(IParcel)val).ParcelKey = _property_ParcelBaseData.PRCLKEY;
				}
				else if (val != null)
				{
					_property_ParcelBaseData.PRCLKEY = ((IParcelBase)(IParcel)val).ParcelKey;
					InternalOnPropertyChanged("PRCLKEY", _property_ParcelBaseData.PRCLKEY);
				}
				return (IParcel)val;
			}
			set
			{
				bool parentChanged = false;
				bool isInitialValueChange = false;
				if ((value == null && _property_ParcelBaseData.PRCLKEY != NullDefault.IntDefault) || (value != null && _property_ParcelBaseData.PRCLKEY != ((IParcelBase)value).ParcelKey))
				{
					_property_ParcelBaseData.SetDirty("PRCLKEY");
					isInitialValueChange = true;
					IsValid = false;
					IsLoaded = false;
					parentChanged = true;
				}
				if ((value == null) || (((IParcelBase)value).ParcelKey == 0))
				{
					RemoveChild("Welririx.Property.Parcel", "ParcelKey");
					_property_ParcelBaseData.PRCLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Parcel", "ParcelKey", value);
					_property_ParcelBaseData.PRCLKEY = ((IParcelBase)value).ParcelKey;
				}
				_property_ParcelBaseData.SetNotNull("PRCLKEY");
				if (parentChanged)
				{
					NotifyParent();
				}
				if (isInitialValueChange)
				{
					InternalOnPropertyChanged("PRCLKEY", _property_ParcelBaseData.PRCLKEY);
				}
			}
		}

		/// <summary>
		/// Property for the foreign/child key component of type IPropertyInformation.
		/// </summary>
		public virtual IPropertyInformation PropertyKey
		{
			get
			{
				Result rslt = null;
				IComponent val = null;
				if (_property_ParcelBaseData.PROPKEY == NullDefault.IntDefault)
				{
					_property_ParcelBaseData.PROPKEY = 1;
					_property_ParcelBaseData.SetNotNull("PROPKEY");
				}
				rslt = GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref val, true);
				if (rslt[0].Code == 30)
				{
					((IPropertyInformationBase)(IPropertyInformation)val).PropertyKey = _property_ParcelBaseData.PROPKEY;
				}
				else if (val != null)
				{
					_property_ParcelBaseData.PROPKEY = ((IPropertyInformationBase)(IPropertyInformation)val).PropertyKey;
					InternalOnPropertyChanged("PROPKEY", _property_ParcelBaseData.PROPKEY);
				}
				return (IPropertyInformation)val;
			}
			set
			{
				bool parentChanged = false;
				bool isInitialValueChange = false;
				if ((value == null && _property_ParcelBaseData.PROPKEY != NullDefault.IntDefault) || (value != null && _property_ParcelBaseData.PROPKEY != ((IPropertyInformationBase)value).PropertyKey))
				{
					_property_ParcelBaseData.SetDirty("PROPKEY");
					isInitialValueChange = true;
					IsValid = false;
					IsLoaded = false;
					parentChanged = true;
				}
				if ((value == null) || (((IPropertyInformationBase)value).PropertyKey == 0))
				{
					RemoveChild("Welririx.Property.PropertyInformation", "PropertyKey");
					_property_ParcelBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "PropertyKey", value);
					_property_ParcelBaseData.PROPKEY = ((IPropertyInformationBase)value).PropertyKey;
				}
				_property_ParcelBaseData.SetNotNull("PROPKEY");
				if (parentChanged)
				{
					NotifyParent();
				}
				if (isInitialValueChange)
				{
					InternalOnPropertyChanged("PROPKEY", _property_ParcelBaseData.PROPKEY);
				}
			}
		}

		/// <summary>
		/// The license needed to use this class.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Access to underlying data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_property_ParcelBaseData;
			}
		}
		/// <summary>
		/// Check all required properties.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result rslt = Result.Success;

			rslt = base.CheckAllRequired();
			return rslt;
		}

		/// <summary>
		/// Check if child objects are in the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result rslt;

			result = base.CheckChildrenInDatabase();
			if (ParcelKey != null)
			{
				rslt = ParcelKey.CheckInDatabase();
				if (!rslt.IsSuccess)
				{
					result = result + new Result(3773000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ParcelKey"));
					result = result + rslt;
				}
				else if (IsDirty("PRCLKEY") && !ParcelKey.IsEffective)
				{
					if (((IReadOnlyComponent)ParcelKey).IsLoaded)
					{
						result = result + new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ParcelKey"));
					}
				}
				else
				{
					ParcelKey = ParcelKey;
				}
			}
			if (PropertyKey != null)
			{
				rslt = PropertyKey.CheckInDatabase();
				if (!rslt.IsSuccess)
				{
					result = result + new Result(3773001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PropertyKey"));
					result = result + rslt;
				}
				else if (IsDirty("PROPKEY") && !PropertyKey.IsEffective)
				{
					if (((IReadOnlyComponent)PropertyKey).IsLoaded)
					{
						result = result + new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PropertyKey"));
					}
				}
				else
				{
					PropertyKey = PropertyKey;
				}
			}
			return result;
		}

		/// <summary>
		/// Dynamic data get based on a property's common Id.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _property_ParcelBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _property_ParcelBaseData.ADDDTTM;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _property_ParcelBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _property_ParcelBaseData.MODDTTM;
					break;
				case "PRCLKEY":
					obj = _property_ParcelBaseData.PRCLKEY;
					break;
				case "PROPKEY":
					obj = _property_ParcelBaseData.PROPKEY;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		/// <summary>
		/// Getter method for the User Defined Keys associated with the component.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROPPARCEL_PRCLKEY1"))
			{
				CRelation oFK3 = new CRelation();
				oFK3.Name = "FK_PROPPARCEL_PRCLKEY";
				oFK3.FromProdFamAndTable = "Property.PROPPARCEL";
				oFK3.FromKey = "PRCLKEY";
				oFK3.ToProdFamAndTable = "Property.PARCEL";
				oFK3.ToKey = "PRCLKEY";
				oFK3.CommonID = "Property_Parcels";
				oFKRelationships.Add("FK_PROPPARCEL_PRCLKEY1",oFK3);
			}
			if (!oFKRelationships.ContainsKey("FK_PROPPARCEL_PROPKEY1"))
			{
				CRelation oFK4 = new CRelation();
				oFK4.Name = "FK_PROPPARCEL_PROPKEY";
				oFK4.FromProdFamAndTable = "Property.PROPPARCEL";
				oFK4.FromKey = "PROPKEY";
				oFK4.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				oFK4.ToKey = "PROPKEY";
				oFK4.CommonID = "Property_Parcels";
				oFKRelationships.Add("FK_PROPPARCEL_PROPKEY1",oFK4);
			}
			return result;
		}

		/// <summary>
		/// Getter method for the General information associated with the object
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROPPARCEL";
						oTable.Owner = "Property";
						oTable.CommonID = "Property_Parcel";
						oTable.ProductFamily = "Property";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Property.Property_Parcel";
						oTable.TableType = TableType.Table;
						SchemaColumn oCol0 = new SchemaColumn();
						oCol0.Name = "ADDBY";
						oCol0.CommonID = "AddedBy";
						oCol0.DataType = "V";
						oCol0.ParentObject = oTable;
						oCol0.Length = 30;
						oCol0.UseSearchOrder = 0;
						oCol0.ShowSearchOrder = 0;
						oCol0.DefaultValue = "";
						oCol0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol0);
						SchemaColumn oCol1 = new SchemaColumn();
						oCol1.Name = "ADDDTTM";
						oCol1.CommonID = "AddedDateTime";
						oCol1.DataType = "T";
						oCol1.ParentObject = oTable;
						oCol1.Length = 0;
						oCol1.UseSearchOrder = 0;
						oCol1.ShowSearchOrder = 0;
						oCol1.DefaultValue = "GETDATE()";
						oCol1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol1);
						SchemaColumn oCol2 = new SchemaColumn();
						oCol2.Name = "MODBY";
						oCol2.CommonID = "LastModifiedBy";
						oCol2.DataType = "V";
						oCol2.ParentObject = oTable;
						oCol2.Length = 30;
						oCol2.UseSearchOrder = 0;
						oCol2.ShowSearchOrder = 0;
						oCol2.DefaultValue = "";
						oCol2.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol2);
						SchemaColumn oCol3 = new SchemaColumn();
						oCol3.Name = "MODDTTM";
						oCol3.CommonID = "LastModifiedDateTime";
						oCol3.DataType = "T";
						oCol3.ParentObject = oTable;
						oCol3.Length = 0;
						oCol3.UseSearchOrder = 0;
						oCol3.ShowSearchOrder = 0;
						oCol3.DefaultValue = "";
						oCol3.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol3);
						SchemaColumn oCol4 = new SchemaColumn();
						oCol4.Name = "PRCLKEY";
						oCol4.CommonID = "ParcelKey";
						oCol4.DataType = "I";
						oCol4.ParentObject = oTable;
						oCol4.Length = 0;
						oCol4.UseSearchOrder = 0;
						oCol4.ShowSearchOrder = 0;
						oCol4.DefaultValue = "";
						oCol4.HasCheckConstraint = false;
						oCol4.FKey = "Property.PARCEL";
						oCol4.FKeyAsCommonID = "Property.Parcel";
						oCol4.FKeyColName = "PRCLKEY";
						oCol4.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("PRCLKEY");
						oTable.Columns.Add("PRCLKEY", oCol4);
						SchemaColumn oCol5 = new SchemaColumn();
						oCol5.Name = "PROPKEY";
						oCol5.CommonID = "PropertyKey";
						oCol5.DataType = "I";
						oCol5.ParentObject = oTable;
						oCol5.Length = 0;
						oCol5.UseSearchOrder = 0;
						oCol5.ShowSearchOrder = 0;
						oCol5.DefaultValue = "";
						oCol5.HasCheckConstraint = false;
						oCol5.FKey = "Property.PROPERTYINFORMATION";
						oCol5.FKeyAsCommonID = "Property.PropertyInformation";
						oCol5.FKeyColName = "PROPKEY";
						oCol5.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("PROPKEY");
						oTable.Columns.Add("PROPKEY", oCol5);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Get the database table name of the child collection as defined by foreign key's CommonID
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Getter method for the General information associated with the object
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = Property_ParcelBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Dynamic data set based on property's common Id.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result rslt = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _property_ParcelBaseData.ADDBY)
						{
							_property_ParcelBaseData.SetDirty("ADDBY");
							_property_ParcelBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _property_ParcelBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_property_ParcelBaseData.SetNull("ADDBY");
						}
						else
						{
							_property_ParcelBaseData.SetNotNull("ADDBY");
						}
					}
					else
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _property_ParcelBaseData.ADDDTTM)
						{
							_property_ParcelBaseData.SetDirty("ADDDTTM");
							_property_ParcelBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _property_ParcelBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_property_ParcelBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_property_ParcelBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _property_ParcelBaseData.MODBY)
						{
							_property_ParcelBaseData.SetDirty("MODBY");
							_property_ParcelBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _property_ParcelBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_property_ParcelBaseData.SetNull("MODBY");
						}
						else
						{
							_property_ParcelBaseData.SetNotNull("MODBY");
						}
					}
					else
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _property_ParcelBaseData.MODDTTM)
						{
							_property_ParcelBaseData.SetDirty("MODDTTM");
							_property_ParcelBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _property_ParcelBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_property_ParcelBaseData.SetNull("MODDTTM");
						}
						else
						{
							_property_ParcelBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "PRCLKEY":
					if (value is int)
					{
						if ((int) value != _property_ParcelBaseData.PRCLKEY)
						{
							_property_ParcelBaseData.SetDirty("PRCLKEY");
							IsValid = false;
							IsLoaded = false;
							_property_ParcelBaseData.PRCLKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PRCLKEY", _property_ParcelBaseData.PRCLKEY);
						}
						if (IsEmptyValue(value))
						{
							_property_ParcelBaseData.SetNull("PRCLKEY");
						}
						else
						{
							_property_ParcelBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "PROPKEY":
					if (value is int)
					{
						if ((int) value != _property_ParcelBaseData.PROPKEY)
						{
							_property_ParcelBaseData.SetDirty("PROPKEY");
							IsValid = false;
							IsLoaded = false;
							_property_ParcelBaseData.PROPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PROPKEY", _property_ParcelBaseData.PROPKEY);
						}
						if (IsEmptyValue(value))
						{
							_property_ParcelBaseData.SetNull("PROPKEY");
						}
						else
						{
							_property_ParcelBaseData.SetNotNull("PROPKEY");
						}
					}
					else
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					rslt = base.SetDataValue(name, value);
					break;
			}
			return rslt;
		}

		/// <summary>
		/// Sets the default values for the value properties. These are the values when a new component is created.
		/// </summary>
		public override void SetDefaultValues()
		{
			_property_ParcelBaseData.ADDBY = NullDefault.StringDefault;
			_property_ParcelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_property_ParcelBaseData.MODBY = NullDefault.StringDefault;
			_property_ParcelBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_property_ParcelBaseData.PRCLKEY = NullDefault.IntDefault;
			_property_ParcelBaseData.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#region attributes
		private Property_ParcelBaseData _property_ParcelBaseData = new Property_ParcelBaseData();
		#endregion

		#region underlying data access
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Access to underlying data store.
		/// </summary>
		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class Property_ParcelBaseData : ComponentData<Property_ParcelBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public int PRCLKEY;
			public int PROPKEY;
			public Property_ParcelBaseData():base(6){}

			/// <summary>
			/// Gets the index of the column corresponding to the given name.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "MODBY":
						nIndex = 2;
						break;
					case "MODDTTM":
						nIndex = 3;
						break;
					case "PRCLKEY":
						nIndex = 4;
						break;
					case "PROPKEY":
						nIndex = 5;
						break;
				}
				return nIndex;
			}

			/// <summary>
			/// Code of deep copy
			/// </summary>
			protected override void Copy(Property_ParcelBase.Property_ParcelBaseData from, Property_ParcelBase.Property_ParcelBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRCLKEY = from.PRCLKEY;
				to.PROPKEY = from.PROPKEY;
			}
		}
		#endregion
	}
}
