using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.Resources.Communication;
using Welririx.Resources.Assets;
using Welririx.Resources.Person;
using Welririx.Resources.Place;
using Welririx.Property;
using Welririx.Data;


namespace Welririx.Property
{
	/// <summary>
	/// </summary> 
	/// <remarks>
	/// This is the non-abstract, concrete class that should always
	/// be used during runtime for all object gets. 
	/// </remarks> 
	[Serializable()]
	public class PropertyInformationContact 
				: PropertyInformationContactBase
				, IPropertyInformationContact
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyInformationContact" /> class with default values.
		/// </summary>
		public			PropertyInformationContact() 
			: base()
		{
			// 
			// The constructor is for internal use only. 
			// A static Get(context) method should always exist
			// so that client applications don't have to use
			// the new operator to instantiate a new object. 
			// All business rules should be implemented in the
			// base classes ( PropertyInformationContactBase )
			// system will call the base class methods. 
			// 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyInformationContact"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		///  <remarks>
		///  This (de)serialization constructor allows a business component to be 
		///  transmitted from a client to a server.
		/// 
		///  Keep this constructor public! If none is defined, the component may
		///  not transmit correctly, and initialization of the component may not 
		///  be successful.
		///  </remarks>
		public			PropertyInformationContact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// 
			// Initialize( info, context ) is for internal use only. 
			// This constructor is used by client apps for 
			// moving objects from the client to the server 
			// (passing by value instead of by reference) 
			// 
		}

		/// <summary>
		/// Adds an instance of <see cref="PropertyInformationContact"/> to the database.
		/// </summary>
		/// <returns></returns>
		///  <remarks>
		/// This method will Begin a transaction, call AddInternal inside a try block,
		/// commit on success and rollback on error. 
		/// In most cases, this method should not be overridden.	
		///  </remarks>
		public override Result Add()
		{
			Result result = Result.Success;
				
			result = this.BeginTransaction( "A_1054_3789" );
			
			if( result.IsSuccess )
			{
				try
				{
					result = this.AddInternal();
			
					if( result.IsSuccess )
					{
						result = this.CommitTransaction( "A_1054_3789" );
					}
					else
					{
						result += this.RollBackTransaction( "A_1054_3789" );	
					}
				}
				catch( Exception ex )
				{
					result += this.RollBackTransaction( "A_1054_3789" );	
					result += new Result( 2031L, ResultSeverity.Error, ex );
				}
			}
			
			return result;
		}

		/// <summary>
		/// Updates an existing instance of <see cref="PropertyInformationContact"/>.
		/// </summary>
		/// <returns></returns>
		///  <remarks>
		/// This method will Begin a transaction, call UpdateInternal inside a try block,
		/// commit on success and rollback on error. 
		/// In most cases, this method should not be overridden.	
		///  </remarks>
		public override Result Update()
		{
			Result result = Result.Success;
				
			result = this.BeginTransaction( "U_1054_3789" );
			
			if( result.IsSuccess )
			{
				try
				{
					result = this.UpdateInternal();
			
					if( result.IsSuccess )
						result = this.CommitTransaction( "U_1054_3789" );
					else
						result += this.RollBackTransaction( "U_1054_3789" );	
				}
				catch( Exception ex )
				{
					result += this.RollBackTransaction( "U_1054_3789" );	
					result += new Result( 2032L, ResultSeverity.Error, ex );
				}
			}
			
			return result;
			
		}

		/// <summary>
		/// Deletes the current instance of <see cref="PropertyInformationContact"/> from the database.
		/// </summary>
		/// <returns></returns>
		///  <remarks>
		/// This method will Begin a transaction, call DeleteInternal inside a try block,
		/// commit on success and rollback on error. 
		/// In most cases, this method should not be overridden.	
		///  </remarks>
		public override Result Delete()
		{
			Result result = Result.Success;
				
			result = this.BeginTransaction( "D_1054_3789" );
			
			if( result.IsSuccess )
			{
				try
				{
					result = this.DeleteInternal();
			
					if( result.IsSuccess )
						result = this.CommitTransaction( "D_1054_3789" );
					else
						result += this.RollBackTransaction( "D_1054_3789" );	
				}
				catch( Exception ex )
				{
					result += this.RollBackTransaction( "D_1054_3789" );	
					result += new Result( 2033L, ResultSeverity.Error, ex );
				}
			}
			
			return result;
		}

	}


	/// <summary>
	/// </summary> 
	/// <remarks>
	/// This is the base class for all collections based off 
	/// the <see cref='PropertyInformationContact'/> object.
	/// </remarks> 
	[GeneratedCode( "Contoso Software - Contoso Suite Rev 8.4.0.0", "8.4.0.0" )]
	public class PropertyInformationContactCollectionBase
	: LinkComponentCollection
	, IPropertyInformationContactCollectionBase 
	{
		
		/// <summary>
		/// Underlying local typed data store. 
		/// </summary>
		private PropertyInformationContactBase.PropertyInformationContactBaseData 
		_propertyInformationContactBaseData 
			= new PropertyInformationContactBase.PropertyInformationContactBaseData();

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyInformationContactCollectionBase"/> class.
		/// </summary>
		public PropertyInformationContactCollectionBase()
			: base()
		{
			m_sTableName = "PROPCONTACT"; 
			
			KeyColumns.Add( new DBRef( m_sTableName, "CNTCKEY" ) ); 
			KeyColumns.Add( new DBRef( m_sTableName, "PROPKEY" ) ); 

			ParentLinkages.Add( new DBParentLinkage( "CNTCKEY", "CNTCTKEY", "CONTACT" ) );
			ParentLinkages.Add( new DBParentLinkage( "PROPKEY", "PROPKEY", "PROPERTYINFORMATION" ) );
			SetDefaultValues();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyInformationContactCollectionBase"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		///  <remarks>
		///  This (de)serialization constructor allows a business component collection to be 
		///  transmitted from a client to a server.
		/// 
		///  Keep this constructor public! If none is defined, the component may
		///  not transmit correctly, and initialization of the component may not 
		///  be successful.
		///  </remarks>
		public PropertyInformationContactCollectionBase( SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PROPCONTACT"; 
			
			KeyColumns.Add( new DBRef( m_sTableName, "CNTCKEY" ) ); 
			KeyColumns.Add( new DBRef( m_sTableName, "PROPKEY" ) ); 

			ParentLinkages.Add( new DBParentLinkage( "CNTCKEY", "CNTCTKEY", "CONTACT" ) );
			ParentLinkages.Add( new DBParentLinkage( "PROPKEY", "PROPKEY", "PROPERTYINFORMATION" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the moniker string of the type of component this collection contains.
		/// </summary>
		/// <value>The moniker string of the type of component that this collection contains.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Property.PropertyInformationContact";
			}
		}
		
		/// <summary>
		/// Gets or sets the value of ContactCapacity. Field maps to Contact capacity of <see cref='PropertyInformationContact'/> type object. In English, this means Answers the question 'In what capacity are you interested in or connected to this property?' with: leave blank for unknown, 'PROP OWNER' or 'PRSPCTVE OWNER'. This field is typically defaulted by the system according to the license type (permit versus SR versus registration ) Online Web Client will allow the public to elect this value when registering as an interested party.
		/// </summary>
		public virtual
		System.String 
		ContactCapacity
		{
			get 
			{
				if( CanAutoLoad( "CONTACTCAPACITY" ))
				{
					LoadByKey();
				}

				return _propertyInformationContactBaseData.CONTACTCAPACITY ;
			}
			set 
			{ 
				if( CanAutoLoad( "CONTACTCAPACITY" ) )
				{
					LoadByKey();
				}				

				bool valueChanged = false;
										
				if( _propertyInformationContactBaseData.CONTACTCAPACITY != value )
				{
					_propertyInformationContactBaseData.SetDirty( "CONTACTCAPACITY" );				
					valueChanged = true;
				}

				// Set nullness
				if( IsEmptyValue( value ) )
				{
					_propertyInformationContactBaseData.SetNull( "CONTACTCAPACITY" );
					_propertyInformationContactBaseData.CONTACTCAPACITY = NullDefault.StringDefault ;
				}
				else
				{
					_propertyInformationContactBaseData.SetNotNull( "CONTACTCAPACITY" );
					_propertyInformationContactBaseData.CONTACTCAPACITY = value;
				}

				// Raise the property changed event
				if( valueChanged )
					InternalOnPropertyChanged( "CONTACTCAPACITY", _propertyInformationContactBaseData.CONTACTCAPACITY );
			}
		}

		/// <summary>
		/// Gets or sets the value of ContactKey. Field maps to Contact system identifier of <see cref='PropertyInformationContact'/> type object. In English, this means The key field that links to the CONTACT table.
		/// </summary>
		public virtual
		System.Int32 
		ContactKey
		{
			get 
			{
				return _propertyInformationContactBaseData.CNTCKEY; 
			}
			set
			{
				bool parentNotify = false;
				bool valueChanged = false;

				if( _propertyInformationContactBaseData.CNTCKEY != value )
				{
					_propertyInformationContactBaseData.SetDirty( "CNTCKEY" );			
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				} 
						
				if( IsEmptyValue( value ) ) 
				{
					_propertyInformationContactBaseData.SetNull( "CNTCKEY" );
					_propertyInformationContactBaseData.CNTCKEY = NullDefault.IntDefault ;
				} 
				else 
				{
					_propertyInformationContactBaseData.SetNotNull( "CNTCKEY" ); 
					_propertyInformationContactBaseData.CNTCKEY = value; 
				}
					
				// Notify anything holding a reference of the value change 
				if( parentNotify )
					NotifyParent();

				// Raise the property changed event
				if( valueChanged )
					InternalOnPropertyChanged( "CNTCKEY", _propertyInformationContactBaseData.CNTCKEY );
			}
		} 
		
		/// <summary>
		/// Gets or sets the value of PropertyKey. Field maps to Property system identifier of <see cref='PropertyInformationContact'/> type object. In English, this means The key field that links to the PROPERTY table.
		/// </summary>
		public virtual
		System.Int32 
		PropertyKey
		{
			get 
			{
				return _propertyInformationContactBaseData.PROPKEY; 
			}
			set
			{
				bool parentNotify = false;
				bool valueChanged = false;

				if( _propertyInformationContactBaseData.PROPKEY != value )
				{
					_propertyInformationContactBaseData.SetDirty( "PROPKEY" );			
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				} 
						
				if( IsEmptyValue( value ) ) 
				{
					_propertyInformationContactBaseData.SetNull( "PROPKEY" );
					_propertyInformationContactBaseData.PROPKEY = NullDefault.IntDefault ;
				} 
				else 
				{
					_propertyInformationContactBaseData.SetNotNull( "PROPKEY" ); 
					_propertyInformationContactBaseData.PROPKEY = value; 
				}
					
				// Notify anything holding a reference of the value change 
				if( parentNotify )
					NotifyParent();

				// Raise the property changed event
				if( valueChanged )
					InternalOnPropertyChanged( "PROPKEY", _propertyInformationContactBaseData.PROPKEY );
			}
		} 

		/// <summary>
		/// Gets a System License Key that is required by this component. 
		/// Concrete and Collection classes should override this property 
		/// and return a specific License Key to throw an exception and 
		/// halt execution if the correct license is not present.
		/// </summary>
		/// <value></value>
		public override string SystemLicense
		{
			get
			{
				// Is the object's logic protected by a system license ?
				return("");
			}
		}

		/// <summary>
		/// Manages the state of this instance.
		/// </summary>
		/// <value></value>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Standard )] 
		public override IComponentData UnderlyingDataStore
		{
			get { return _propertyInformationContactBaseData; }
		}

		/// <summary>
		/// /// Retrieves the value for a particular field of this component instance. 
		///    The string key name can be any field element..			
		/// </summary> 
		/// <param name="name">The name of the field to read. This is case insensitive.</param>
		/// <returns></returns>
		///  <remarks> 
		///    Use GetDataValue and SetDataValue instead of 
		///    reflection for greater performance and control. 
		///    Reflection based applications, such as Web  
		///    Services and automatic C struct converters 
		///    need fast access to the properties of an object. 
		///    For a concrete implementation, the code might  
		///    look like something this: 
		/// 
		///    switch( name.ToLower() ) 
		///    { 
		///      case "mypropertyname1" : 
		///         return m_sMyPropertyName1; 
		///      case "propertyname2" : 
		///         return m_iPropertyName2; 
		///      case "lastproperty" : 
		///         return m_hLastProperty; 
		///      default : 
		///         return null; 
		///    } 
		///  </remarks> 
		public override object 
		GetDataValue(
			string name
			)
		{
			object DataItem = null;
					
			switch( name.ToUpper() )
			{
				case "CONTACTCAPACITY" :
				{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
								
					DataItem = _propertyInformationContactBaseData.CONTACTCAPACITY;
					break; 					
				}
				case "CNTCKEY" :
				{
					DataItem = _propertyInformationContactBaseData.CNTCKEY;
					break; 					
				}
				case "PROPKEY" :
				{
					DataItem = _propertyInformationContactBaseData.PROPKEY;
					break; 					
				}
				default :
				{
					DataItem = base.GetDataValue( name );
					break; 
				}
			}
					
			return DataItem;
		}
		
		/// <summary>
		/// Gets a <see cref="SchemaTable"/> of the meta definition for this <see cref="PropertyInformationContact"/>.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		public static
		Result GetSchemaTable( out SchemaTable oTable )
		{
			return PropertyInformationContactBase.GetSchemaTable( out oTable );
		}
		
		/// <summary>
		/// Gets a <see cref="SchemaTable"/> of the meta definition for this <see cref="PropertyInformationContact"/>.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		protected override
		Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return PropertyInformationContactBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Sets the value for a particular field of this component instance. 
		/// The string key name can be any field element.
		/// </summary>
		/// <param name="name">The name of the field to write. This is case insensitive.</param>
		/// <param name="value">The value of the field to write.</param>
		///  <remarks> 
		///    Use GetDataValue and SetDataValue instead of 
		///    reflection for greater performance and control. 
		///    Reflection based applications, such as Web  
		///    Services and automatic C struct converters 
		///    need fast access to the properties of an object. 
		///    For a concrete implementation, the code might  
		///    look like something this: 
		/// 
		///    switch( name.ToLower() ) 
		///    { 
		///      case "mypropertyname1" : 
		///         m_sMyPropertyName1	= Convert.ToString( value ); 
		///         break; 
		///      case "propertyname2" : 
		///         m_iPropertyName2	= Convert.ToInt32( value ); 
		///         break; 
		///      case "lastproperty" : 
		///         m_hLastProperty	= (PropertyInformation);	// The '(PropertyInformation)' is optional. 
		///         break; 
		///    } 
		///  </remarks>
		public override 
		Result  
		SetDataValue( 
			string name, 
			object value 
			)
		{
			Result result = Result.Success; 

			switch( name.ToUpper() )
			{
				case "CONTACTCAPACITY" :
				{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
								
					if( value is System.String )
					{	
						if( (string)value != _propertyInformationContactBaseData.CONTACTCAPACITY )
						{ 
							_propertyInformationContactBaseData.SetDirty( "CONTACTCAPACITY" );
							_propertyInformationContactBaseData.CONTACTCAPACITY = (string)value;
							InternalOnPropertyChanged( "CONTACTCAPACITY", _propertyInformationContactBaseData.CONTACTCAPACITY );
						}

						// Set nullness
						if( IsEmptyValue( value ) )
						{
							_propertyInformationContactBaseData.SetNull( "CONTACTCAPACITY" );
						}
						else
						{
							_propertyInformationContactBaseData.SetNotNull( "CONTACTCAPACITY" );
						}
					}
					else
					{
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					}
					break; 
				}
				case "CNTCKEY" :
				{
					if( value is System.Int32 )
					{	
						if( (int)value != _propertyInformationContactBaseData.CNTCKEY )
						{
							_propertyInformationContactBaseData.SetDirty( "CNTCKEY" );
							IsValid = false;
							IsLoaded = false;
							_propertyInformationContactBaseData.CNTCKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "CNTCKEY", _propertyInformationContactBaseData.CNTCKEY );
						}

						// Set nullness
						if( IsEmptyValue( value ) )
						{
							_propertyInformationContactBaseData.SetNull( "CNTCKEY" );
						}
						else
						{
							_propertyInformationContactBaseData.SetNotNull( "CNTCKEY" );
						}
					}
					else
					{
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break; 
				}
				case "PROPKEY" :
				{
					if( value is System.Int32 )
					{	
						if( (int)value != _propertyInformationContactBaseData.PROPKEY )
						{
							_propertyInformationContactBaseData.SetDirty( "PROPKEY" );
							IsValid = false;
							IsLoaded = false;
							_propertyInformationContactBaseData.PROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "PROPKEY", _propertyInformationContactBaseData.PROPKEY );
						}

						// Set nullness
						if( IsEmptyValue( value ) )
						{
							_propertyInformationContactBaseData.SetNull( "PROPKEY" );
						}
						else
						{
							_propertyInformationContactBaseData.SetNotNull( "PROPKEY" );
						}
					}
					else
					{
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break; 
				}
				default :
				{ 
					result = base.SetDataValue( name, value );
					break; 
				} 
			} 
					
			return result;
		}

		/// <summary>
		/// Sets the default values for the instance.
		/// </summary>
		public override void SetDefaultValues()
		{
			_propertyInformationContactBaseData.ADDBY = NullDefault.StringDefault;
			_propertyInformationContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_propertyInformationContactBaseData.CNTCKEY = NullDefault.IntDefault;
			_propertyInformationContactBaseData.CONTACTCAPACITY = NullDefault.StringDefault;
			_propertyInformationContactBaseData.EXPFLAG = "N";
			_propertyInformationContactBaseData.MODBY = NullDefault.StringDefault;
			_propertyInformationContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_propertyInformationContactBaseData.OWNFROMDT = NullDefault.DateTimeDefault;
			_propertyInformationContactBaseData.OWNPERC = NullDefault.DoubleDefault;
			_propertyInformationContactBaseData.OWNTODT = NullDefault.DateTimeDefault;
			_propertyInformationContactBaseData.PRIMOWN = "N";
			_propertyInformationContactBaseData.PROPKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues(); 
		} 
	} 


	/// <summary>
	/// </summary> 
	/// <remarks>
	/// This is the non-abstract, concrete class that should always
	/// be used during runtime for all object gets. 
	/// </remarks> 
	[Serializable()]
	public class PropertyInformationContactCollection 
		: PropertyInformationContactCollectionBase
		, IPropertyInformationContactCollection 
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyInformationContactCollection" /> class.
		/// </summary>
		public			PropertyInformationContactCollection() 
			: base()
		{
			// 
			// The constructor is for internal use only. 
			// This constructor is used by property setter/getter methods
			// A static Get(context) method should always exist
			// so that client applications don't have to user the new operator. 
			// All business rules should be implemented in the
			// base classes ( PropertyInformationContactCollectionBase )
			// system will call the base class methods. 
			// 
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyInformationContactCollection"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		///  <remarks>
		///  This (de)serialization constructor allows a business component collection to be 
		///  transmitted from a client to a server.
		/// 
		///  Keep this constructor public! If none is defined, the component may
		///  not transmit correctly, and initialization of the component may not 
		///  be successful.
		///  </remarks>
		public			PropertyInformationContactCollection( SerializationInfo info, StreamingContext context) 
		: base( info, context )
		{ 
			// 
			// Initialize( info, context ) is for internal use only. 
			// This constructor is used by client apps for 
			// moving objects from the client to the server 
			// (passing by value instead of by reference) 
			// 
		} 




		/// <summary>
		/// Gets a collection of owners.
		/// <remarks>Do not use this method! GetCurrentOwners(ByRef Owners() As Integer, ByVal PropertyKey As Integer, ByRef nPrimaryOwner As Integer) replaced it</remarks>
		/// </summary>
		/// <param name="Owners">The owners.</param>
		/// <param name="PropertyKey">The property key.</param>
		public Result GetCurrentOwners(
									ArrayList Owners,
									Int32 PropertyKey
									)
		{
			Result result = Result.Success;

			if (Owners != null)
			{
				this.PropertyKey = PropertyKey;									
				result += Load();

				if (Count > 0)
				{
					foreach (IPropertyInformationContact item in this)
					{
						if (item.IsPrimaryOwner || item.OwnPercent > 0.00001)
						{
							if (item.OwnFromDate.Ticks == 0 || item.OwnFromDate <= ServerApplication.GetDateToday())
							{
								if (item.OwnToDate.Ticks == 0 || item.OwnToDate >= ServerApplication.GetDateToday())
								{
									Owners.Add(item.ContactKey.ContactKey);
								}
							}
						}
					}
				}
			}

			return result; 
		}

		/// <summary>
		/// Gets a collection of owners.
		/// </summary>
		/// <param name="Owners">The owners.</param>
		/// <param name="PropertyKey">The property key.</param>
		/// <param name="nPrimaryOwner">The nContactKey of primary owner.</param>
		public Result GetCurrentOwners(
									ArrayList Owners,
									Int32 PropertyKey,
									ref Int32 nPrimaryOwner
									)
		{
			Result result = Result.Success;
			nPrimaryOwner = 0;

			if (Owners != null)
			{
				this.PropertyKey = PropertyKey;
				result += Load();

				if (Count > 0)
				{
					foreach (IPropertyInformationContact item in this)
					{
						if (item.IsPrimaryOwner || item.OwnPercent > 0.00001)
						{
							if (item.OwnFromDate.Ticks == 0 || item.OwnFromDate <= ServerApplication.GetDateToday())
							{
								if (item.OwnToDate.Ticks == 0 || item.OwnToDate >= ServerApplication.GetDateToday())
								{
									Owners.Add(item.ContactKey.ContactKey);
									if (item.IsPrimaryOwner)
									{
										nPrimaryOwner = item.ContactKey.ContactKey;
									}
								}
							}
						}
					}
				}
			}

			return result;
		}


	}

	
}
