using System;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Property
{

	using System.CodeDom.Compiler;
	[GeneratedCodeAttribute("Codegen Studio Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PropertyInformationAttachmentBase : Welririx.Core.Attachments.AttachmentLink, IPropertyInformationAttachmentBase
	{
		protected static SchemaTable m_SchemaTable;
		private PropertyInformationAttachmentBaseData _propertyInformationAttachmentBaseData = new PropertyInformationAttachmentBaseData();

		#region Contructors

		public PropertyInformationAttachmentBase() : base()
		{
			m_sTableName = "ATTCHMTPROP";

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));

			ParentLinkages.Add(new DBParentLinkage( "PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));

			SetDefaultValues();
		}

		public PropertyInformationAttachmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMTPROP";

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));

			ParentLinkages.Add(new DBParentLinkage( "PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));

			SetDefaultValues();}

		#endregion

		#region Public Properties

		/// <summary>
		/// Description: Unique identifier for the relationship.
		/// Data Type:	 Integer
		/// Info Type:   AO 
		/// {Access:=InitOnly; Class:=General; DBColumn=ATTCHMTKEY; DBTable=ATTCHMTPROP; Length:=0; Required=True; ReturnCode=3782000; Searchable:=True; Sequence:=2; ShortCode:=CIC; System=False}.
		/// </summary>
		public virtual IAttachment Attachment
		{
			get
			{
				Core.Result oResult = null;
				IComponent oComponent = null;

				if (_propertyInformationAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault) 
				{ 
					_propertyInformationAttachmentBaseData.ATTCHMTKEY = 1;
					_propertyInformationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				} 

				oResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oComponent, true);

				if (oResult[0].Code == 30)
				{
					((IAttachmentBase)oComponent).AttachmentKey = _propertyInformationAttachmentBaseData.ATTCHMTKEY;
				}
				else if (oComponent != null)
				{
					_propertyInformationAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)oComponent).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _propertyInformationAttachmentBaseData.ATTCHMTKEY);
				}

				return ((IAttachment)(oComponent));
			}
			set
			{
				bool bNotify 		= false;
				bool bChangeMade	= false;

				if ((value == null && _propertyInformationAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) ||
					(value != null && _propertyInformationAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))
				{
					
					_propertyInformationAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bChangeMade = true;
					IsValid  = false;
					IsLoaded = false;
					bNotify  = true;
				}

				if(value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment","Attachment");
					_propertyInformationAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					_propertyInformationAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
				}

				_propertyInformationAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if (bNotify)
				{
					NotifyParent();
				}

				if (bChangeMade)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _propertyInformationAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
        
		/// <summary>
		/// Description: Identifies if the attachment is the default attachment for the service.Y/N value indicating if the attachment is the primary attachment for the service.
		/// Data Type:	 Varchar
		/// Info Type:   AO 
		/// {Access:=ReadWrite; Class:=General; DBColumn=DEFATTCHMT; DBTable=ATTCHMTPROP; Length:=1; Required=False; ReturnCode=59; Searchable:=True; Sequence:=3; ShortCode:=IsDefault; System=False}.
		/// </summary>
        public virtual string IsDefault
		{
			get 
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}
				return _propertyInformationAttachmentBaseData.DEFATTCHMT;
			}
			set 
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}
				bool bChangeMade = false;

				if (_propertyInformationAttachmentBaseData.DEFATTCHMT != value)
				{
					_propertyInformationAttachmentBaseData.SetDirty("DEFATTCHMT");
					bChangeMade = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_propertyInformationAttachmentBaseData.SetNull("DEFATTCHMT");
					_propertyInformationAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					_propertyInformationAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_propertyInformationAttachmentBaseData.DEFATTCHMT = value;
				}

				if (bChangeMade)
				{
					InternalOnPropertyChanged("DEFATTCHMT", _propertyInformationAttachmentBaseData.DEFATTCHMT);
				}
			}
		}
        
		/// <summary>
		/// Description: Unique identifying key for the Property.
		/// Data Type:	 Integer
		/// Info Type:   AO 
		/// {Access:=InitOnly; Class:=General; DBColumn=PROPKEY; DBTable=ATTCHMTPROP; Length:=0; Required=True; ReturnCode=3782002; Searchable:=True; Sequence:=1; ShortCode:=CPK; System=False}.
		/// </summary>
		public virtual IPropertyInformation PropertyKey
		{
			get
			{
				Core.Result oResult = null;
				IComponent oComponent = null;

				if (_propertyInformationAttachmentBaseData.PROPKEY == NullDefault.IntDefault) 
				{ 
					_propertyInformationAttachmentBaseData.PROPKEY = 1;
					_propertyInformationAttachmentBaseData.SetNotNull("PROPKEY");
				} 

				oResult = GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref oComponent, true);

				if (oResult[0].Code == 30)
				{
					((IPropertyInformationBase)oComponent).PropertyKey = _propertyInformationAttachmentBaseData.PROPKEY;
				}
				else if (oComponent != null)
				{
					_propertyInformationAttachmentBaseData.PROPKEY = ((IPropertyInformationBase)oComponent).PropertyKey;
					InternalOnPropertyChanged("PROPKEY", _propertyInformationAttachmentBaseData.PROPKEY);
				}

				return ((IPropertyInformation)(oComponent));
			}
			set
			{
				bool bNotify 		= false;
				bool bChangeMade	= false;

				if ((value == null && _propertyInformationAttachmentBaseData.PROPKEY != NullDefault.IntDefault) ||
					(value != null && _propertyInformationAttachmentBaseData.PROPKEY != ((IPropertyInformationBase)value).PropertyKey))
				{
					
					_propertyInformationAttachmentBaseData.SetDirty("PROPKEY");
					bChangeMade = true;
					IsValid  = false;
					IsLoaded = false;
					bNotify  = true;
				}

				if(value == null || ((IPropertyInformationBase)value).PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation","PropertyKey");
					_propertyInformationAttachmentBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "PropertyKey", (IComponent)value);
					_propertyInformationAttachmentBaseData.PROPKEY = ((IPropertyInformationBase)value).PropertyKey;
				}

				_propertyInformationAttachmentBaseData.SetNotNull("PROPKEY");

				if (bNotify)
				{
					NotifyParent();
				}

				if (bChangeMade)
				{
					InternalOnPropertyChanged("PROPKEY", _propertyInformationAttachmentBaseData.PROPKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get 		 
			{ 
				return "";
			}
		}
        #endregion

        #region Public Methods

        [ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.ServerOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get  
			{ 
				return _propertyInformationAttachmentBaseData;
			}
		}

		protected override Core.Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result res = Result.Success;

			result = base.CheckAllRequired();

			if(Attachment != null)
			{
				res = ((IComponent)Attachment).CheckRequiredIDs();
			}

			if(Attachment == null || ((IComponent)Attachment).IsNullRec || this.IsNull("ATTCHMTKEY") || (!res.IsSuccess)) 
			{ 
				result = result.Add(res);
				result = result.Add(new Result(3782000,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired","Attachment","PropertyInformationAttachment")		));
			}

			if(PropertyKey != null)
			{
				res = ((IComponent)PropertyKey).CheckRequiredIDs();
			}

			if(PropertyKey == null || ((IComponent)PropertyKey).IsNullRec || this.IsNull("PROPKEY") || (!res.IsSuccess)) 
			{ 
				result = result.Add(res);
				result = result.Add(new Result(3782002,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired","PropertyKey","PropertyInformationAttachment")		));
			}
			return result;
		}
	
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result res = Result.Success;

			result = base.CheckChildrenInDatabase();

			if(Attachment != null)
			{
				res = ((IComponent)Attachment).CheckInDatabase();

				if(!res.IsSuccess)  
				{ 
					result = result.Add(new Result(3782001,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Attachment" )));
					result = result.Add(res);
				}
				else if(IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
				{
					result = result.Add(new Result(2029,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective","Attachment")));
				}
				else
				{
				Attachment = Attachment ;
				}
			} 

			if(PropertyKey != null)
			{
				res = ((IComponent)PropertyKey).CheckInDatabase();

				if(!res.IsSuccess)  
				{ 
					result = result.Add(new Result(3782003,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "PropertyKey" )));
					result = result.Add(res);
				}
				else if(IsDirty("PROPKEY") && !((IComponent)PropertyKey).IsEffective && ((IReadOnlyComponent)PropertyKey).IsLoaded)
				{
					result = result.Add(new Result(2029,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective","PropertyKey")));
				}
				else
				{
				PropertyKey = PropertyKey ;
				}
			} 

			return result;
		}

		public override object GetDataValue(string name)
		{
			Object oReturn;
			switch(name.ToUpper())
			{
				case("ATTCHMTKEY") : { oReturn = _propertyInformationAttachmentBaseData.ATTCHMTKEY; break;}
				case("PROPKEY") : { oReturn = _propertyInformationAttachmentBaseData.PROPKEY; break;}
				case("ADDBY"): 
				{ 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _propertyInformationAttachmentBaseData.ADDBY; break;
				}
				case("ADDDTTM"): 
				{ 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _propertyInformationAttachmentBaseData.ADDDTTM; break;
				}
				case("DEFATTCHMT"): 
				{ 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _propertyInformationAttachmentBaseData.DEFATTCHMT; break;
				}
				case("MODBY"): 
				{ 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _propertyInformationAttachmentBaseData.MODBY; break;
				}
				case("MODDTTM"): 
				{ 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _propertyInformationAttachmentBaseData.MODDTTM; break;
				}

				default: { oReturn = base.GetDataValue(name); break; }
			}
			return oReturn;
		}

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			 
			if(!oFKRelationships.ContainsKey("FK_ATTCHMTPROP_ATTCHMTKEY1"))
			{ 
				Welririx.Core.Data.CRelation cRelation	 = new Welririx.Core.Data.CRelation();
				cRelation.Name = "FK_ATTCHMTPROP_ATTCHMTKEY";
				cRelation.FromProdFamAndTable = "Property.ATTCHMTPROP";
				cRelation.FromKey = "ATTCHMTKEY";
				cRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				cRelation.ToKey = "ATTCHMTKEY";
				cRelation.CommonID = "PropertyInformationAttachments";
	
				oFKRelationships.Add("FK_ATTCHMTPROP_ATTCHMTKEY1", cRelation);

			}
			 
			if(!oFKRelationships.ContainsKey("FK_ATTCHMTPROP_PROPKEY1"))
			{ 
				Welririx.Core.Data.CRelation cRelation	 = new Welririx.Core.Data.CRelation();
				cRelation.Name = "FK_ATTCHMTPROP_PROPKEY";
				cRelation.FromProdFamAndTable = "Property.ATTCHMTPROP";
				cRelation.FromKey = "PROPKEY";
				cRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				cRelation.ToKey = "PROPKEY";
				cRelation.CommonID = "PropertyInformationAttachments";
	
				oFKRelationships.Add("FK_ATTCHMTPROP_PROPKEY1", cRelation);

			}
			return result;
		}


		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name				= "ATTCHMTPROP";
						oTable.Owner			= "Property";
						oTable.CommonID			= "PropertyInformationAttachment";
						oTable.ProductFamily	= "Property";
						oTable.HasNullRec		= false;
						oTable.Moniker			= "Welririx.Property.PropertyInformationAttachment";
						oTable.TableType		= Welririx.Core.Data.TableType.UniONREFCHLDKEYED;


						Welririx.Core.Data.SchemaColumn col;

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "ADDBY";
						col.CommonID			= "AddedBy";
						col.DataType			= "V";
						col.ParentObject		= oTable;
						col.Length				= 30;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "";
						col.HasCheckConstraint	= false;
						oTable.Columns.Add("ADDBY", col);


						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "ADDDTTM";
						col.CommonID			= "AddedDateTime";
						col.DataType			= "T";
						col.ParentObject		= oTable;
						col.Length				= 0;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "GETDATE()";
						col.HasCheckConstraint	= false;
						oTable.Columns.Add("ADDDTTM", col);


						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "ATTCHMTKEY";
						col.CommonID			= "Attachment";
						col.DataType			= "I";
						col.ParentObject		= oTable;
						col.Length				= 0;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "";
						col.HasCheckConstraint	= false;
						col.FKey				= "Core.Attachments.ATTCHMT";
						col.FKeyAsCommonID		= "Core.Attachments.Attachment";
						col.FKeyColName			= "ATTCHMTKEY";
						col.Key					= "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", col);


						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "DEFATTCHMT";
						col.CommonID			= "IsDefault";
						col.DataType			= "V";
						col.ParentObject		= oTable;
						col.Length				= 1;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "N";
						col.HasCheckConstraint	= false;
						oTable.Columns.Add("DEFATTCHMT", col);


						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "MODBY";
						col.CommonID			= "LastModifiedBy";
						col.DataType			= "V";
						col.ParentObject		= oTable;
						col.Length				= 30;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "";
						col.HasCheckConstraint	= false;
						oTable.Columns.Add("MODBY", col);


						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "MODDTTM";
						col.CommonID			= "LastModifiedDateTime";
						col.DataType			= "T";
						col.ParentObject		= oTable;
						col.Length				= 0;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "";
						col.HasCheckConstraint	= false;
						oTable.Columns.Add("MODDTTM", col);


						col = new Welririx.Core.Data.SchemaColumn();
						col.Name				= "PROPKEY";
						col.CommonID			= "PropertyKey";
						col.DataType			= "I";
						col.ParentObject		= oTable;
						col.Length				= 0;
						col.UseSearchOrder 		= 0;
						col.ShowSearchOrder		= 0;
						col.DefaultValue		= "";
						col.HasCheckConstraint	= false;
						col.FKey				= "Property.PROPERTYINFORMATION";
						col.FKeyAsCommonID		= "Property.PropertyInformation";
						col.FKeyColName			= "PROPKEY";
						col.Key					= "PRIMARY";
						oTable.PrimaryKeyColl.Add("PROPKEY");
						oTable.Columns.Add("PROPKEY", col);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string	strTableName = null;
			return strTableName;
		}
	#region class PropertyInformationAttachmentBaseData

		[GeneratedCodeAttribute("Codegen Studio Rev 8.4.0.0", "8.4.0.0")]
		public class PropertyInformationAttachmentBaseData : Welririx.Core.Business.ComponentData<PropertyInformationAttachmentBaseData>
		{
			public PropertyInformationAttachmentBaseData() : base( 7 )
			{
			}

			// Column Names
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 ATTCHMTKEY;
			public System.String DEFATTCHMT;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 PROPKEY;

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDDTTM": index = 1; break;
					case "ATTCHMTKEY": index = 2; break;
					case "DEFATTCHMT": index = 3; break;
					case "MODBY": index = 4; break;
					case "MODDTTM": index = 5; break;
					case "PROPKEY": index = 6; break;
				}
				return index;
			}

			protected override void Copy(PropertyInformationAttachmentBaseData from, PropertyInformationAttachmentBaseData to)
			{
				to.ADDBY                = from.ADDBY;
				to.ADDDTTM              = from.ADDDTTM;
				to.ATTCHMTKEY           = from.ATTCHMTKEY;
				to.DEFATTCHMT           = from.DEFATTCHMT;
				to.MODBY                = from.MODBY;
				to.MODDTTM              = from.MODDTTM;
				to.PROPKEY              = from.PROPKEY;
			}
		}
	#endregion

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			
			result = GetSchemaTable(out oTable);
			
			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);
				
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case("ADDBY"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _propertyInformationAttachmentBaseData.ADDBY)
						{
							_propertyInformationAttachmentBaseData.SetDirty("ADDBY");
							_propertyInformationAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _propertyInformationAttachmentBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.String" , System.Convert.ToString(value)));
					}
					break;
				}
				case("ADDDTTM"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _propertyInformationAttachmentBaseData.ADDDTTM)
						{
							_propertyInformationAttachmentBaseData.SetDirty("ADDDTTM");
							_propertyInformationAttachmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _propertyInformationAttachmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime" , System.Convert.ToString(value)));
					}
					break;
				}
				case("ATTCHMTKEY"):
				{
					if (value is System.Int32)
					{
						if ((int)value != _propertyInformationAttachmentBaseData.ATTCHMTKEY)
						{
							_propertyInformationAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid  = false;
							IsLoaded = false;
							_propertyInformationAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _propertyInformationAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32" , System.Convert.ToString(value)));
					}
					break;
				}
				case("DEFATTCHMT"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _propertyInformationAttachmentBaseData.DEFATTCHMT)
						{
							_propertyInformationAttachmentBaseData.SetDirty("DEFATTCHMT");
							_propertyInformationAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _propertyInformationAttachmentBaseData.DEFATTCHMT);
						}
						if (IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.String" , System.Convert.ToString(value)));
					}
					break;
				}
				case("MODBY"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _propertyInformationAttachmentBaseData.MODBY)
						{
							_propertyInformationAttachmentBaseData.SetDirty("MODBY");
							_propertyInformationAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _propertyInformationAttachmentBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.String" , System.Convert.ToString(value)));
					}
					break;
				}
				case("MODDTTM"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _propertyInformationAttachmentBaseData.MODDTTM)
						{
							_propertyInformationAttachmentBaseData.SetDirty("MODDTTM");
							_propertyInformationAttachmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _propertyInformationAttachmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_propertyInformationAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_propertyInformationAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime" , System.Convert.ToString(value)));
					}
					break;
				}
				case("PROPKEY"):
				{
					if (value is System.Int32)
					{
						if ((int)value != _propertyInformationAttachmentBaseData.PROPKEY)
						{
							_propertyInformationAttachmentBaseData.SetDirty("PROPKEY");
							IsValid  = false;
							IsLoaded = false;
							_propertyInformationAttachmentBaseData.PROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPKEY", _propertyInformationAttachmentBaseData.PROPKEY);
						}
						if (IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32" , System.Convert.ToString(value)));
					}
					break;
				}
				default: { result = base.SetDataValue(name, value); break; }
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_propertyInformationAttachmentBaseData.ADDBY                = NullDefault.StringDefault;
			_propertyInformationAttachmentBaseData.ADDDTTM              = NullDefault.DateTimeDefault;
			_propertyInformationAttachmentBaseData.ATTCHMTKEY           = NullDefault.IntDefault;
			_propertyInformationAttachmentBaseData.DEFATTCHMT           = "N";
			_propertyInformationAttachmentBaseData.MODBY                = NullDefault.StringDefault;
			_propertyInformationAttachmentBaseData.MODDTTM              = NullDefault.DateTimeDefault;
			_propertyInformationAttachmentBaseData.PROPKEY              = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
