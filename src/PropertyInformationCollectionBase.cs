#region Using directives

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Server;
using Welririx.Core.Business;

#endregion

namespace Welririx.Property
{
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0","8.4.0.0")]
	public class PropertyInformationCollectionBase : ComponentCollection, IPropertyInformationCollectionBase 
	{
		private PropertyInformationBase.PropertyInformationBaseData _propertyInformationBaseData = new PropertyInformationBase.PropertyInformationBaseData();

		public PropertyInformationCollectionBase() : base()
		{
			m_sTableName = "PROPERTYINFORMATION";

			this.KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PROPID"));
			this.IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
			SetDefaultValues();
		}
		public PropertyInformationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROPERTYINFORMATION";

			this.KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PROPID"));
			this.IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
			SetDefaultValues();
		}

		// The moniker of the business component that this collection contains
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Property.PropertyInformation";
			}
		}
		
		public virtual System.String County
		{
			get
			{
				
				if ( this.CanAutoLoad("COUNTY") )
					LoadByKey();
				
				return _propertyInformationBaseData.COUNTY;
			}
			set
			{
				
				if ( this.CanAutoLoad("COUNTY") )
					LoadByKey();
				
				bool changed = false;
				{
					if( _propertyInformationBaseData.COUNTY != value )
					{
						_propertyInformationBaseData.SetDirty("COUNTY");
						changed = true;
					}
					
					if (Component.IsEmptyValue(value))
					{
						_propertyInformationBaseData.SetNull("COUNTY");
						_propertyInformationBaseData.COUNTY = NullDefault.StringDefault;
					}
					else
					{
						_propertyInformationBaseData.SetNotNull("COUNTY");
						_propertyInformationBaseData.COUNTY = value;
					}
					
				}
				if(changed)
					InternalOnPropertyChanged("COUNTY", _propertyInformationBaseData.COUNTY);
			}
		}

		/// <summary>
		///
		/// This property will represent the PROPKEY column within the PROPERTYINFORMATION table.
		/// </summary>

		public virtual System.Int32 PropertyKey
		{
			get
			{
				
				return _propertyInformationBaseData.PROPKEY;
			}
			set
			{
				
				bool changed = false;
				bool markInvalid = false; 
				
				{
					if (_propertyInformationBaseData.PROPKEY != value)
					{
						_propertyInformationBaseData.SetDirty("PROPKEY");
						markInvalid = true;
						this.IsValid = false;
						this.IsLoaded = false;
						changed = true;
					}
					
					if (Component.IsEmptyValue(value))
					{
						_propertyInformationBaseData.SetNull("PROPKEY");
						_propertyInformationBaseData.PROPKEY = NullDefault.IntDefault;
					}
					else
					{
						_propertyInformationBaseData.SetNotNull("PROPKEY");
						_propertyInformationBaseData.PROPKEY = value;
					}
				}
				if (changed)
					NotifyParent();
				if(markInvalid)
					InternalOnPropertyChanged("PROPKEY", _propertyInformationBaseData.PROPKEY);
			}
		}
		
		public virtual System.String Status
		{
			get
			{
				
				if ( this.CanAutoLoad("STATUS") )
					LoadByKey();
				
				return _propertyInformationBaseData.STATUS;
			}
			set
			{
				
				if ( this.CanAutoLoad("STATUS") )
					LoadByKey();
				
				bool changed = false;
				{
					if( _propertyInformationBaseData.STATUS != value )
					{
						_propertyInformationBaseData.SetDirty("STATUS");
						changed = true;
					}
					
					if (Component.IsEmptyValue(value))
					{
						_propertyInformationBaseData.SetNull("STATUS");
						_propertyInformationBaseData.STATUS = NullDefault.StringDefault;
					}
					else
					{
						_propertyInformationBaseData.SetNotNull("STATUS");
						_propertyInformationBaseData.STATUS = value;
					}
					
				}
				if(changed)
					InternalOnPropertyChanged("STATUS", _propertyInformationBaseData.STATUS);
			}
		}
		
		public virtual System.String SubDivision
		{
			get
			{
				
				if ( this.CanAutoLoad("SUBDIVISION") )
					LoadByKey();
				
				return _propertyInformationBaseData.SUBDIVISION;
			}
			set
			{
				
				if ( this.CanAutoLoad("SUBDIVISION") )
					LoadByKey();
				
				bool changed = false;
				{
					if( _propertyInformationBaseData.SUBDIVISION != value )
					{
						_propertyInformationBaseData.SetDirty("SUBDIVISION");
						changed = true;
					}
					
					if (Component.IsEmptyValue(value))
					{
						_propertyInformationBaseData.SetNull("SUBDIVISION");
						_propertyInformationBaseData.SUBDIVISION = NullDefault.StringDefault;
					}
					else
					{
						_propertyInformationBaseData.SetNotNull("SUBDIVISION");
						_propertyInformationBaseData.SUBDIVISION = value;
					}
					
				}
				if(changed)
					InternalOnPropertyChanged("SUBDIVISION", _propertyInformationBaseData.SUBDIVISION);
			}
		}
		// Specifies the license that the server component should require.
		public override String SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		// This property provides access to the underlying data store using the generic interface
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _propertyInformationBaseData;
			}
		}

		// This method allows the retrieval of an attribute's value using its name rather than its reference
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "COUNTY":
					if(this.CanAutoLoad(name))
						LoadByKey();
		
					oValue = _propertyInformationBaseData.COUNTY;
					break;
				case "PROPKEY":
					oValue = _propertyInformationBaseData.PROPKEY;
					break;
				case "STATUS":
					if(this.CanAutoLoad(name))
						LoadByKey();
		
					oValue = _propertyInformationBaseData.STATUS;
					break;
				case "SUBDIVISION":
					if(this.CanAutoLoad(name))
						LoadByKey();
		
					oValue = _propertyInformationBaseData.SUBDIVISION;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// This method gets a schema table representing this component's schema.  THis schemaTable will 
		/// provide the information (metatdata) about the fields of this component and thier associated types.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyInformationBase.GetSchemaTable(out oTable);
		}

		//implement protected member for base calls
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PropertyInformationBase.GetSchemaTable(out oTable);
		}

		// This method allows the modification of an attribute's value using its name rather than its reference
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch(name.ToUpper())
			{
				case "COUNTY":

					if(this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is System.String)
					{
						if ((System.String)value != _propertyInformationBaseData.COUNTY  )
						{
							_propertyInformationBaseData.SetDirty("COUNTY");
							_propertyInformationBaseData.COUNTY = (System.String)value;
							InternalOnPropertyChanged("COUNTY", _propertyInformationBaseData.COUNTY);
						}
						if(Component.IsEmptyValue(value))
							_propertyInformationBaseData.SetNull("COUNTY");
						else
							_propertyInformationBaseData.SetNotNull("COUNTY");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;				
				case "PROPKEY":

					if (value is System.Int32)
					{
						if ((System.Int32)value != _propertyInformationBaseData.PROPKEY)
						{
							_propertyInformationBaseData.SetDirty("PROPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_propertyInformationBaseData.PROPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPKEY", _propertyInformationBaseData.PROPKEY);
						}
						if(Component.IsEmptyValue(value))
							_propertyInformationBaseData.SetNull("PROPKEY");
						else
							_propertyInformationBaseData.SetNotNull("PROPKEY");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;				
				case "STATUS":

					if(this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is System.String)
					{
						if ((System.String)value != _propertyInformationBaseData.STATUS  )
						{
							_propertyInformationBaseData.SetDirty("STATUS");
							_propertyInformationBaseData.STATUS = (System.String)value;
							InternalOnPropertyChanged("STATUS", _propertyInformationBaseData.STATUS);
						}
						if(Component.IsEmptyValue(value))
							_propertyInformationBaseData.SetNull("STATUS");
						else
							_propertyInformationBaseData.SetNotNull("STATUS");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;				
				case "SUBDIVISION":

					if(this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is System.String)
					{
						if ((System.String)value != _propertyInformationBaseData.SUBDIVISION  )
						{
							_propertyInformationBaseData.SetDirty("SUBDIVISION");
							_propertyInformationBaseData.SUBDIVISION = (System.String)value;
							InternalOnPropertyChanged("SUBDIVISION", _propertyInformationBaseData.SUBDIVISION);
						}
						if(Component.IsEmptyValue(value))
							_propertyInformationBaseData.SetNull("SUBDIVISION");
						else
							_propertyInformationBaseData.SetNotNull("SUBDIVISION");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;				
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		// Obtain default field values for the table's columns
		public override void SetDefaultValues()
		{
			_propertyInformationBaseData.ADDBY = NullDefault.StringDefault;
			_propertyInformationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_propertyInformationBaseData.BLOCK = NullDefault.IntDefault;
			_propertyInformationBaseData.BOROUGH = NullDefault.StringDefault;
			_propertyInformationBaseData.CENSUSTRACT = NullDefault.IntDefault;
			_propertyInformationBaseData.CITYOWNED = NullDefault.StringDefault;
			_propertyInformationBaseData.COUNTY = NullDefault.StringDefault;
			_propertyInformationBaseData.CURRPROP = "Y";
			_propertyInformationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_propertyInformationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_propertyInformationBaseData.HEALTHAREA = NullDefault.IntDefault;
			_propertyInformationBaseData.LANDMARK = NullDefault.StringDefault;
			_propertyInformationBaseData.LEGALDESC = NullDefault.StringDefault;
			_propertyInformationBaseData.LEGALOWNER = NullDefault.StringDefault;
			_propertyInformationBaseData.LOFT = NullDefault.StringDefault;
			_propertyInformationBaseData.LOT = NullDefault.IntDefault;
			_propertyInformationBaseData.MAPNUMBER = NullDefault.StringDefault;
			_propertyInformationBaseData.MODBY = NullDefault.StringDefault;
			_propertyInformationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_propertyInformationBaseData.NOTES = NullDefault.StringDefault;
			_propertyInformationBaseData.PLANMEDIA = NullDefault.StringDefault;
			_propertyInformationBaseData.PROPID = NullDefault.StringDefault;
			_propertyInformationBaseData.PROPKEY = NullDefault.IntDefault;
			_propertyInformationBaseData.PROPNAME = NullDefault.StringDefault;
			_propertyInformationBaseData.PROPNOTE = NullDefault.StringDefault;
			_propertyInformationBaseData.PROPTYPE = NullDefault.StringDefault;
			_propertyInformationBaseData.SPECIALPLACENAME = NullDefault.StringDefault;
			_propertyInformationBaseData.STATUS = NullDefault.StringDefault;
			_propertyInformationBaseData.SUBDIVISION = NullDefault.StringDefault;
			_propertyInformationBaseData.TAXBLOCK = NullDefault.StringDefault;
			_propertyInformationBaseData.TAXEXEMPT = NullDefault.StringDefault;
			_propertyInformationBaseData.VACANT = NullDefault.StringDefault;
			_propertyInformationBaseData.VERSION = 1;
			base.SetDefaultValues();
		}
	}
}
