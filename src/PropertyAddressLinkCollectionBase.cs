using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.Property
{
	/// <summary>
	/// Auto-Generated base class created from a schema.  Do not make any changes to this class as they will be overwritten
	///  when the schema is validated.  Add all custom properties and methods to the PropertyAddressLink
	/// </summary>
	[GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PropertyAddressLinkCollectionBase : LinkComponentCollection, IPropertyAddressLinkCollectionBase
	{
		// Stores the data for this component
		private PropertyAddressLinkBase.PropertyAddressLinkBaseData _propertyAddressLinkBaseData = new PropertyAddressLinkBase.PropertyAddressLinkBaseData();

		#region Constructors
		public PropertyAddressLinkCollectionBase() : base()
		{
			//Get the table and column information
			// Build the table structure
            m_sTableName = "PROPADDRESS";
			//Add the columns that make up the primary key to the collection

			KeyColumns.Add(new DBRef(m_sTableName,"ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName,"PROPKEY"));

			//Add the parent linkages to the collection

			ParentLinkages.Add(new DBParentLinkage("ADDRKEY","ADDRKEY","ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));

			// Set the default values
			SetDefaultValues();
		}


		public PropertyAddressLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			//Get the table and column information
			// Build the table structure
            m_sTableName = "PROPADDRESS";
			//Add the columns that make up the primary key to the collection

			KeyColumns.Add(new DBRef(m_sTableName,"ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName,"PROPKEY"));

			//Add the parent linkages to the collection

			ParentLinkages.Add(new DBParentLinkage("ADDRKEY","ADDRKEY","ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));

			// Set the default values
			SetDefaultValues();
		}
		#endregion // Constructors

		#region Properties

		override protected string ChildMoniker
		{
			get{return "Welririx.Property.PropertyAddressLink";}
		}

		public virtual Int32 AddressKey
		{
			get
			{
				return _propertyAddressLinkBaseData.ADDRKEY;
			}
			set
			{
				bool fchanged = false;
				bool fInternalChanged = false;
				if (_propertyAddressLinkBaseData.ADDRKEY != value)
				{
					_propertyAddressLinkBaseData.SetDirty("ADDRKEY");
					
					fInternalChanged = true;

					IsValid = false;
					IsLoaded = false;
					fchanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_propertyAddressLinkBaseData.SetNull("ADDRKEY");
					_propertyAddressLinkBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_propertyAddressLinkBaseData.SetNotNull("ADDRKEY");
					_propertyAddressLinkBaseData.ADDRKEY = value;
				}
				
				if (fchanged)
				{
					NotifyParent();
				}
				
				if (fInternalChanged)
				{
					InternalOnPropertyChanged("ADDRKEY",_propertyAddressLinkBaseData.ADDRKEY);
				}
			}
		}

		public virtual Int32 PropertyKey
		{
			get
			{
				return _propertyAddressLinkBaseData.PROPKEY;
			}
			set
			{
				bool fchanged = false;
				bool fInternalChanged = false;
				if (_propertyAddressLinkBaseData.PROPKEY != value)
				{
					_propertyAddressLinkBaseData.SetDirty("PROPKEY");
					
					fInternalChanged = true;

					IsValid = false;
					IsLoaded = false;
					fchanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_propertyAddressLinkBaseData.SetNull("PROPKEY");
					_propertyAddressLinkBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_propertyAddressLinkBaseData.SetNotNull("PROPKEY");
					_propertyAddressLinkBaseData.PROPKEY = value;
				}
				
				if (fchanged)
				{
					NotifyParent();
				}
				
				if (fInternalChanged)
				{
					InternalOnPropertyChanged("PROPKEY",_propertyAddressLinkBaseData.PROPKEY);
				}
			}
		}

		public override string SystemLicense{get{return "";}}
		
		/// <summary>
		/// Marked as client visibility so it can be seen through the component diagnostics
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DeveloperVisible)]
        public override IComponentData UnderlyingDataStore
		{
			get { return _propertyAddressLinkBaseData; }
		}
		#endregion // Properties

		#region Methods

        //Retrieve the "raw" data from the Component
        override public object GetDataValue(string name)
        {
            object oRet = (object)null;

            switch (name.ToUpper())
            {
                case "ADDRKEY":
                    oRet = (object)_propertyAddressLinkBaseData.ADDRKEY;
                    break;
                case "PROPKEY":
                    oRet = (object)_propertyAddressLinkBaseData.PROPKEY;
                    break;
                default:
                    oRet = base.GetDataValue(name);
                    break;
            }

            return oRet;
        }
		/// <summary>
		/// Gets the system generated instance of the schema table for this class
		/// </summary>
		/// <param name="oTable">SchemaTable that is stored for this object</param>
		/// <returns></returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyAddressLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the system generated instance of the schema table for this class
		/// </summary>
		/// <param name="oTable">SchemaTable that is stored for this object</param>
		/// <returns></returns>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PropertyAddressLinkBase.GetSchemaTable(out oTable);
		}

		override public Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			{
				switch (name.ToUpper())
				{
		        case "ADDRKEY":
                    if( value is Int32 )
                    {
                        if((Int32)value != _propertyAddressLinkBaseData.ADDRKEY)
                        {
                            _propertyAddressLinkBaseData.SetDirty("ADDRKEY");
                            IsValid = false;
                            IsLoaded = false;
                            
    						_propertyAddressLinkBaseData.ADDRKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ADDRKEY",_propertyAddressLinkBaseData.ADDRKEY);
                        }
                        
                        if( Component.IsEmptyValue( value ) )
						{
						    _propertyAddressLinkBaseData.SetNull("ADDRKEY");
						}
                        else
						{
						    _propertyAddressLinkBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
				    {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
		        case "PROPKEY":
                    if( value is Int32 )
                    {
                        if((Int32)value != _propertyAddressLinkBaseData.PROPKEY)
                        {
                            _propertyAddressLinkBaseData.SetDirty("PROPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            
    						_propertyAddressLinkBaseData.PROPKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PROPKEY",_propertyAddressLinkBaseData.PROPKEY);
                        }
                        
                        if( Component.IsEmptyValue( value ) )
						{
						    _propertyAddressLinkBaseData.SetNull("PROPKEY");
						}
                        else
						{
						    _propertyAddressLinkBaseData.SetNotNull("PROPKEY");
						}
					}
					else
				    {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
		        default:
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_propertyAddressLinkBaseData.ADDBY = NullDefault.StringDefault;
			_propertyAddressLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_propertyAddressLinkBaseData.ADDRKEY = NullDefault.IntDefault;
			_propertyAddressLinkBaseData.MODBY = NullDefault.StringDefault;
			_propertyAddressLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_propertyAddressLinkBaseData.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion // Methods
	}
}
