using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Attachments;

namespace Welririx.Property
{
	/// <summary>
	/// Base class of the <see cref="Welririx.Property.PropertyInformationAttachmentCollection"/> class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Suite Rev 8.4.0.0","8.4.0.0")]
	public class PropertyInformationAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, Welririx.Property.IPropertyInformationAttachmentCollectionBase
	{
		private PropertyInformationAttachmentBase.PropertyInformationAttachmentBaseData _propertyInformationAttachmentBaseData = new PropertyInformationAttachmentBase.PropertyInformationAttachmentBaseData();

		/// <summary>
		/// Creates a new instance of the <see cref="PropertyInformationAttachmentCollectionBase"/> class.
		/// </summary>
		///	<remarks>
		/// This is the public constructor used to create a new instance of the 
		/// <see cref="Welririx.Property.PropertyInformationAttachmentCollectionBase"/> class.
		/// </remarks>
		public PropertyInformationAttachmentCollectionBase() : base()
		{
			// Initialise DBRef & DBParentLink
			m_sTableName = "ATTCHMTPROP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName,"PROPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));
			SetDefaultValues();
		}

#region Deserialisation constructor
		/// <summary>
		/// This is the constructor that is used for deserializing.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		public PropertyInformationAttachmentCollectionBase( SerializationInfo info, StreamingContext context ) : base(info,context)
		{
			// Initialise DBRef & DBParentLink
			m_sTableName = "ATTCHMTPROP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName,"PROPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));
			SetDefaultValues();
		}
#endregion


#region Type metadata properties
		/// <summary> 
		/// Overridden to specify the moniker of the objects held in this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Property.PropertyInformationAttachment"; }
		}
#endregion

#region Scalar Value Properties

		/// <summary>
		/// Gets or sets the value of Attachment for every PropertyInformationAttachment object in the collection.
		/// </summary>
		/// <value>Integer</value>
		public virtual int Attachment
		{
			get {return _propertyInformationAttachmentBaseData.ATTCHMTKEY;}
			set
			{
				// Check to see if the value passed in is different to the current value
				bool bNotify = false;
				bool bUpdateUserVar = false;
				if (_propertyInformationAttachmentBaseData.ATTCHMTKEY != value)
				{
					// Set Current Object's properties
					_propertyInformationAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bUpdateUserVar = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// We are dealing with a DBNull
					_propertyInformationAttachmentBaseData.SetNull("ATTCHMTKEY");
					_propertyInformationAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_propertyInformationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_propertyInformationAttachmentBaseData.ATTCHMTKEY = value;
				}

				// Determine whether This Object's Parent has to be Notified of this change
				if(bNotify) {NotifyParent();}
				
				// Determine whether the property change has to be raised
				if(bUpdateUserVar) {this.InternalOnPropertyChanged("ATTCHMTKEY",_propertyInformationAttachmentBaseData.ATTCHMTKEY);}
			}
		}

		/// <summary>
		/// Gets or sets the value of PropertyKey for every PropertyInformationAttachment object in the collection.
		/// </summary>
		/// <value>Integer</value>
		public virtual int PropertyKey
		{
			get {return _propertyInformationAttachmentBaseData.PROPKEY;}
			set
			{
				// Check to see if the value passed in is different to the current value
				bool bNotify = false;
				bool bUpdateUserVar = false;
				if (_propertyInformationAttachmentBaseData.PROPKEY != value)
				{
					// Set Current Object's properties
					_propertyInformationAttachmentBaseData.SetDirty("PROPKEY");
					bUpdateUserVar = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// We are dealing with a DBNull
					_propertyInformationAttachmentBaseData.SetNull("PROPKEY");
					_propertyInformationAttachmentBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_propertyInformationAttachmentBaseData.SetNotNull("PROPKEY");
					_propertyInformationAttachmentBaseData.PROPKEY = value;
				}

				// Determine whether This Object's Parent has to be Notified of this change
				if(bNotify) {NotifyParent();}
				
				// Determine whether the property change has to be raised
				if(bUpdateUserVar) {this.InternalOnPropertyChanged("PROPKEY",_propertyInformationAttachmentBaseData.PROPKEY);}
			}
		}

		public override string SystemLicense { get { return ""; }}
#endregion

#region Underlying data Object

		/// <summary>
		/// Returns the underlying <see cref="PropertyInformationAttachmentCollectionBase"/> Data object for this collection
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _propertyInformationAttachmentBaseData;
			}
		}
#endregion

#region Public methods

		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch(name.ToUpper())
			{	
				case "ATTCHMTKEY":
					objValue = _propertyInformationAttachmentBaseData.ATTCHMTKEY;
					break;
				case "PROPKEY":
					objValue = _propertyInformationAttachmentBaseData.PROPKEY;
					break;
				default:
					objValue = base.GetDataValue(name);
					break;
			}
			return objValue;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyInformationAttachmentBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PropertyInformationAttachmentBase.GetSchemaTable(out oTable);
		}

		#region SetPropertyValue
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;            
			switch(name.ToUpper())
			{	
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _propertyInformationAttachmentBaseData.ATTCHMTKEY)
						{
							_propertyInformationAttachmentBaseData.SetDirty("ATTCHMTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_propertyInformationAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("ATTCHMTKEY",_propertyInformationAttachmentBaseData.ATTCHMTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "PROPKEY":
					if (value is int)
					{
						if ((int)value != _propertyInformationAttachmentBaseData.PROPKEY)
						{
							_propertyInformationAttachmentBaseData.SetDirty("PROPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_propertyInformationAttachmentBaseData.PROPKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("PROPKEY",_propertyInformationAttachmentBaseData.PROPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("PROPKEY");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

#endregion
		
		public override void SetDefaultValues()
		{
			_propertyInformationAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_propertyInformationAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_propertyInformationAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_propertyInformationAttachmentBaseData.DEFATTCHMT = "N";
			_propertyInformationAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_propertyInformationAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_propertyInformationAttachmentBaseData.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		
#endregion
	}
}
