using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Exceptions;
using Welririx.Core.Data;
using Welririx.Core.Framework;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.Property;

namespace Welririx.Property
{
	/// <summary>
	/// 	<para>This is a basic implementation of the object that enforces the functionality of a PropertyHierarchy object. This type does not contain any logic to directly load or save itself. 
	/// 		Its purpose is to have all relationships, collections, and component properties defined for the PropertyHierarchy business object.</para>
	/// 	<para>WARNING: DO NOT CHANGE THIS CLASS DIRECTLY. TO CUSTOMIZE THE ASSEMBLY PLEASE USE THE PropertyHierarchy CLASS</para>
	/// </summary>
	[GeneratedCodeAttribute("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
	[Serializable()]
	public abstract class PropertyHierarchyBase : Welririx.Core.Business.Component, Welririx.Property.IPropertyHierarchyBase
	{
		[GeneratedCodeAttribute("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
		public class PropertyHierarchyBaseData : ComponentData<PropertyHierarchyBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int CHILDKEY;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PARENTKEY;
			public int PROPHIERKEY;

			public PropertyHierarchyBaseData() : base(9)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDDTTM":
						returnValue = 1;
						break;
					case "CHILDKEY":
						returnValue = 2;
						break;
					case "EFFDATE":
						returnValue = 3;
						break;
					case "EXPDATE":
						returnValue = 4;
						break;
					case "MODBY":
						returnValue = 5;
						break;
					case "MODDTTM":
						returnValue = 6;
						break;
					case "PARENTKEY":
						returnValue = 7;
						break;
					case "PROPHIERKEY":
						returnValue = 8;
						break;
					default:
						break;
				}
				return returnValue;
			}

			protected override void Copy(PropertyHierarchyBaseData from, PropertyHierarchyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHILDKEY = from.CHILDKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
				to.PROPHIERKEY = from.PROPHIERKEY;
			}
		}

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new Object();

		PropertyHierarchyBaseData _propertyHierarchyBaseData = new PropertyHierarchyBaseData();

		public PropertyHierarchyBase() : base()
		{
			this.m_sTableName = "PROPHIER";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PROPHIERKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "PROPKEY", "PROPERTYINFORMATION"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "PROPKEY", "PROPERTYINFORMATION"));
			SetDefaultValues();
		}

		/// <summary>
		///  Required by the serialization engine but not used in the applic
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PropertyHierarchyBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "PROPHIER";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PROPHIERKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "PROPKEY", "PROPERTYINFORMATION"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "PROPKEY", "PROPERTYINFORMATION"));
			SetDefaultValues();
		}

		///<summary>
		///	The related ChildProperty - Property
		///</summary>
		public virtual Property.IPropertyInformation ChildProperty
		{
			get
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
				if (this._propertyHierarchyBaseData.CHILDKEY == NullDefault.IntDefault)
				{
					this._propertyHierarchyBaseData.CHILDKEY = 1;
					this._propertyHierarchyBaseData.SetNotNull("CHILDKEY");
				}
				result = GetChild("Welririx.Property.PropertyInformation", "ChildProperty", ref child, true);
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyInformationBase)child).PropertyKey = this._propertyHierarchyBaseData.CHILDKEY;
				}
				else
				{
					if (child != null)
					{
						this._propertyHierarchyBaseData.CHILDKEY = ((Welririx.Property.IPropertyInformationBase)child).PropertyKey;
						InternalOnPropertyChanged("CHILDKEY", this._propertyHierarchyBaseData.CHILDKEY);
					}
				}
				return (Welririx.Property.IPropertyInformation)child;
			}
			set
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				bool dataChanged = false;
				if ((value == null && this._propertyHierarchyBaseData.CHILDKEY != NullDefault.IntDefault) || (value != null && this._propertyHierarchyBaseData.CHILDKEY != ((Welririx.Property.IPropertyInformationBase)value).PropertyKey))
				{
					this._propertyHierarchyBaseData.SetDirty("CHILDKEY");
					dataChanged = true;

				}
				if (value == null || ((Welririx.Property.IPropertyInformationBase)value).PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation", "ChildProperty");
					this._propertyHierarchyBaseData.CHILDKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "ChildProperty", value);
					this._propertyHierarchyBaseData.CHILDKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
				}
				this._propertyHierarchyBaseData.SetNotNull("CHILDKEY");
				if (dataChanged)
				{
					InternalOnPropertyChanged("CHILDKEY", this._propertyHierarchyBaseData.CHILDKEY);
				}
			}
		}

		///<summary>
		///	Effective Date
		///</summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return this._propertyHierarchyBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool dataChanged = false;
				if (this._propertyHierarchyBaseData.EFFDATE != value)
				{
					this._propertyHierarchyBaseData.SetDirty("EFFDATE");
					dataChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					this._propertyHierarchyBaseData.SetNull("EFFDATE");
					this._propertyHierarchyBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._propertyHierarchyBaseData.SetNotNull("EFFDATE");
					this._propertyHierarchyBaseData.EFFDATE = value;
				}
				if (dataChanged)
				{
					InternalOnPropertyChanged("EFFDATE", this._propertyHierarchyBaseData.EFFDATE);
				}
			}
		}

		///<summary>
		///	Expiration Date
		///</summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return this._propertyHierarchyBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool dataChanged = false;
				if (this._propertyHierarchyBaseData.EXPDATE != value)
				{
					this._propertyHierarchyBaseData.SetDirty("EXPDATE");
					dataChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					this._propertyHierarchyBaseData.SetNull("EXPDATE");
					this._propertyHierarchyBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._propertyHierarchyBaseData.SetNotNull("EXPDATE");
					this._propertyHierarchyBaseData.EXPDATE = value;
				}
				if (dataChanged)
				{
					InternalOnPropertyChanged("EXPDATE", this._propertyHierarchyBaseData.EXPDATE);
				}
			}
		}

		///<summary>
		///	The related ParentProperty - Property
		///</summary>
		public virtual Property.IPropertyInformation ParentProperty
		{
			get
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
				if (this._propertyHierarchyBaseData.PARENTKEY == NullDefault.IntDefault)
				{
					this._propertyHierarchyBaseData.PARENTKEY = 1;
					this._propertyHierarchyBaseData.SetNotNull("PARENTKEY");
				}
				result = GetChild("Welririx.Property.PropertyInformation", "ParentProperty", ref child, true);
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyInformationBase)child).PropertyKey = this._propertyHierarchyBaseData.PARENTKEY;
				}
				else
				{
					if (child != null)
					{
						this._propertyHierarchyBaseData.PARENTKEY = ((Welririx.Property.IPropertyInformationBase)child).PropertyKey;
						InternalOnPropertyChanged("PARENTKEY", this._propertyHierarchyBaseData.PARENTKEY);
					}
				}
				return (Welririx.Property.IPropertyInformation)child;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				bool dataChanged = false;
				if ((value == null && this._propertyHierarchyBaseData.PARENTKEY != NullDefault.IntDefault) || (value != null && this._propertyHierarchyBaseData.PARENTKEY != ((Welririx.Property.IPropertyInformationBase)value).PropertyKey))
				{
					this._propertyHierarchyBaseData.SetDirty("PARENTKEY");
					dataChanged = true;

				}
				if (value == null || ((Welririx.Property.IPropertyInformationBase)value).PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation", "ParentProperty");
					this._propertyHierarchyBaseData.PARENTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "ParentProperty", value);
					this._propertyHierarchyBaseData.PARENTKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
				}
				this._propertyHierarchyBaseData.SetNotNull("PARENTKEY");
				if (dataChanged)
				{
					InternalOnPropertyChanged("PARENTKEY", this._propertyHierarchyBaseData.PARENTKEY);
				}
			}
		}

		///<summary>
		///	Property Hierarchy Key
		///</summary>
		public virtual int PropertyHierarchyKey
		{
			get
			{
				return this._propertyHierarchyBaseData.PROPHIERKEY;
			}
			set
			{
				bool notifyParent = false;
				bool dataChanged = false;
				if (this._propertyHierarchyBaseData.PROPHIERKEY != value)
				{
					this._propertyHierarchyBaseData.SetDirty("PROPHIERKEY");
					dataChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._propertyHierarchyBaseData.SetNull("PROPHIERKEY");
					this._propertyHierarchyBaseData.PROPHIERKEY = NullDefault.IntDefault;
				}
				else
				{
					this._propertyHierarchyBaseData.SetNotNull("PROPHIERKEY");
					this._propertyHierarchyBaseData.PROPHIERKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (dataChanged)
				{
					InternalOnPropertyChanged("PROPHIERKEY", this._propertyHierarchyBaseData.PROPHIERKEY);
				}
			}
		}

		/// <summary>
		/// Determines if the component is currently effective using the minimum and maximum effective dates if present.
		/// </summary>
        public override bool IsEffective
		{		
			get 
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
				{
					//The component is not effective if the expiration date is defined and is in the past
					return false;
				}

				//Check to see if an effective date is defined
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return (EffectiveDate.Date <= DateTime.Now.Date);
				}
				else
				{
					//return the result of the default method if no effective dates are defined
					return true;
				}
			}
		}

        public override string SystemLicense { get {return "";} }

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore { get { return this._propertyHierarchyBaseData; } }

		/// <summary>
		/// Check to see if all required fields are filled in
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			//Call the base class method
			result = base.CheckAllRequired();

			if (this.ChildProperty != null)
			{
				tempResult = this.ChildProperty.CheckRequiredIDs();
			}
			if (this.ChildProperty == null || this.ChildProperty.IsNullRec == true || IsNull("CHILDKEY") == true || tempResult.IsSuccess == false)
			{
				//Error any time the primary object is not checked out of the DB
				result = result.Add(tempResult);
				result = result.Add(new Result(3817000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ChildProperty", "PropertyHierarchy")));
			}
			if (this.ParentProperty != null)
			{
				tempResult = this.ParentProperty.CheckRequiredIDs();
			}
			if (this.ParentProperty == null || this.ParentProperty.IsNullRec == true || IsNull("PARENTKEY") == true || tempResult.IsSuccess == false)
			{
				//Error any time the primary object is not checked out of the DB
				result = result.Add(tempResult);
				result = result.Add(new Result(3817002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ParentProperty", "PropertyHierarchy")));
			}
			return result;
		}

		/// <summary>
		/// Check to see if all of the child components of an object are in the DB
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			//Call the base class method - this is necessary so that the child collections are checked
			result = base.CheckChildrenInDatabase();

			if (this.ChildProperty != null)
			{
				tempResult = this.ChildProperty.CheckInDatabase();
				if (tempResult.IsSuccess == false)
				{
					result = result.Add(new Result(3817001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ChildProperty")));
					result = result.Add(tempResult);
				}
				else if (IsDirty("CHILDKEY") == true && this.ChildProperty.IsEffective == false && ((IReadOnlyComponent)this.ChildProperty).IsLoaded == true)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ChildProperty")));
				}
				else
				{
                    this.ChildProperty = this.ChildProperty;
				}
			}
			if (this.ParentProperty != null)
			{
				tempResult = this.ParentProperty.CheckInDatabase();
				if (tempResult.IsSuccess == false)
				{
					result = result.Add(new Result(3817003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ParentProperty")));
					result = result.Add(tempResult);
				}
				else if (IsDirty("PARENTKEY") == true && this.ParentProperty.IsEffective == false && ((IReadOnlyComponent)this.ParentProperty).IsLoaded == true)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ParentProperty")));
				}
				else
				{
					this.ParentProperty = this.ParentProperty;
				}
			}
			return result;
		}

		/// <summary>
		/// Retrieves the value for the specified field name.  
		/// </summary>
		/// <remarks>
		/// This method is used by the Framework.  It is considered protected; the use of protected (Friend) Shared (static) members is not CLSCompliant.
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.ADDDTTM;
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.CHILDKEY;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.MODDTTM;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = this._propertyHierarchyBaseData.PARENTKEY;
					break;
				case "PROPHIERKEY":
					returnValue = this._propertyHierarchyBaseData.PROPHIERKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Method used to get the foreign key relationships defined for PropertyHierarchy.
		/// </summary>
		/// <param name="oFKRelationships">The object reference which will be filled with the information.</param>
		/// <returns>A Result object is returned indicating the action was success(ful) or Failure. The Result object has a Count of 0 if no errors occurred and no Results to report.</returns>
		///<exclude/>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (oFKRelationships.ContainsKey("FK_PROPHIER_PARENTKEY1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PROPHIER_PARENTKEY";
				oRelation.FromProdFamAndTable = "Property.PROPHIER";
				oRelation.FromKey = "CHILDKEY";
				oRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				oRelation.ToKey = "PROPKEY";
				oRelation.CommonID = "PropertyParents";
				oFKRelationships.Add("FK_PROPHIER_PARENTKEY1", oRelation);
			}

			if (oFKRelationships.ContainsKey("FK_PROPHIER_CHILDKEY1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PROPHIER_CHILDKEY";
				oRelation.FromProdFamAndTable = "Property.PROPHIER";
				oRelation.FromKey = "PARENTKEY";
				oRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				oRelation.ToKey = "PROPKEY";
				oRelation.CommonID = "PropertyChildren";
				oFKRelationships.Add("FK_PROPHIER_CHILDKEY1", oRelation);
			}

			return result;
		}

		/// <summary>
		/// Method used to get the table schema (DDL statements) defined for PropertyHierarchy.
		/// </summary>
		/// <param name="oTable">The object reference which will be filled with the schema information.</param>
		/// <returns>A Result object is returned indicating the action was success(ful) or Failure. The Result object has a Count of 0 if no errors occurred and no Results to report.</returns>
		///<exclude/>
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
						oTable.Name = "PROPHIER";
						oTable.Owner = "Property";
						oTable.CommonID = "PropertyHierarchy";
						oTable.ProductFamily = "Property";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Property.PropertyHierarchy";
						oTable.TableType = Welririx.Core.Data.TableType.Table;

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "ADDBY";
							oCol.CommonID = "AddedBy";
							oCol.DataType = "V";
							oCol.ParentObject = oTable;
							oCol.Length = 30;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "ADDDTTM";
							oCol.CommonID = "AddedDateTime";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "GETDATE()";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "CHILDKEY";
							oCol.CommonID = "ChildProperty";
							oCol.DataType = "I";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "1";
							oCol.HasCheckConstraint = false;
							oCol.FKey = "Property.PROPERTYINFORMATION";
							oCol.FKeyAsCommonID = "Property.PropertyInformation";
							oCol.FKeyColName = "PROPKEY";
							oTable.Columns.Add("CHILDKEY", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "EFFDATE";
							oCol.CommonID = "EffectiveDate";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("EFFDATE", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "EXPDATE";
							oCol.CommonID = "ExpireDate";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "MODBY";
							oCol.CommonID = "LastModifiedBy";
							oCol.DataType = "V";
							oCol.ParentObject = oTable;
							oCol.Length = 30;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "MODDTTM";
							oCol.CommonID = "LastModifiedDateTime";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "PARENTKEY";
							oCol.CommonID = "ParentProperty";
							oCol.DataType = "I";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "1";
							oCol.HasCheckConstraint = false;
							oCol.FKey = "Property.PROPERTYINFORMATION";
							oCol.FKeyAsCommonID = "Property.PropertyInformation";
							oCol.FKeyColName = "PROPKEY";
							oTable.Columns.Add("PARENTKEY", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "PROPHIERKEY";
							oCol.CommonID = "PropertyHierarchyKey";
							oCol.DataType = "I";
							oCol.ParentObject = oTable;
							oCol.Length = 0;
							oCol.UseSearchOrder = 0;
							oCol.ShowSearchOrder = 0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oCol.Key = "PRIMARY";
							oCol.RefTable = "ZEQ_PROPHIER";
							oTable.PrimaryKeyColl.Add("PROPHIERKEY");
							oTable.Columns.Add("PROPHIERKEY", oCol);
						}

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Method used to get the Table Name for a given child collection defined for PropertyHierarchy.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the foreign key defined on the table the collection is derived from.</param>
		/// <returns>The CommonID for the child table to be used to get the schema/relations defined for that table. Null will be returned if no child collection exists on the object for the given table. This event does nothing by default.</returns>
		///<exclude/>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{

			return (string)null;
		}

		/// <summary>
		/// This method retrieves the schema of the object which knowns about its own table structure
		/// </summary>
		/// <param name="oTable">The DBTable Class that contains the schema</param>
		/// <returns>A Welririx.Core.Result indicating if getting the schema was successful. A non-null instance of DBTable was returned.</returns>
		/// <remarks>All of the framework methods will validate the returned object for null after calling this method.</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// This method provides access to setting a field based on it's name
		/// </summary>
		/// <param name="name">The field to set the value for</param>
		/// <param name="value">The value to be set to the field</param>
		/// <remarks>This method is used by the Framework.  It is considered protected; the use of Friend (internal) members is not CLSCompliant.</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._propertyHierarchyBaseData.ADDBY)
						{
							this._propertyHierarchyBaseData.SetDirty("ADDBY");
							this._propertyHierarchyBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._propertyHierarchyBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("ADDBY");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._propertyHierarchyBaseData.ADDDTTM)
						{
							this._propertyHierarchyBaseData.SetDirty("ADDDTTM");
							this._propertyHierarchyBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._propertyHierarchyBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime", Convert.ToString(value)));
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != this._propertyHierarchyBaseData.CHILDKEY)
						{
							this._propertyHierarchyBaseData.SetDirty("CHILDKEY");
							this._propertyHierarchyBaseData.CHILDKEY = (int)value;
							InternalOnPropertyChanged("CHILDKEY", this._propertyHierarchyBaseData.CHILDKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("CHILDKEY");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("CHILDKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.Int32", Convert.ToString(value)));
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._propertyHierarchyBaseData.EFFDATE)
						{
							this._propertyHierarchyBaseData.SetDirty("EFFDATE");
							this._propertyHierarchyBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", this._propertyHierarchyBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("EFFDATE");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime", Convert.ToString(value)));
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._propertyHierarchyBaseData.EXPDATE)
						{
							this._propertyHierarchyBaseData.SetDirty("EXPDATE");
							this._propertyHierarchyBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", this._propertyHierarchyBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("EXPDATE");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._propertyHierarchyBaseData.MODBY)
						{
							this._propertyHierarchyBaseData.SetDirty("MODBY");
							this._propertyHierarchyBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._propertyHierarchyBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("MODBY");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._propertyHierarchyBaseData.MODDTTM)
						{
							this._propertyHierarchyBaseData.SetDirty("MODDTTM");
							this._propertyHierarchyBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._propertyHierarchyBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime", Convert.ToString(value)));
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != this._propertyHierarchyBaseData.PARENTKEY)
						{
							this._propertyHierarchyBaseData.SetDirty("PARENTKEY");
							this._propertyHierarchyBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", this._propertyHierarchyBaseData.PARENTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("PARENTKEY");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.Int32", Convert.ToString(value)));
					break;
				case "PROPHIERKEY":
					if (value is System.Int32)
					{
						if ((int)value != this._propertyHierarchyBaseData.PROPHIERKEY)
						{
							this._propertyHierarchyBaseData.SetDirty("PROPHIERKEY");
							IsValid = false;
							IsLoaded = false;
							this._propertyHierarchyBaseData.PROPHIERKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPHIERKEY", this._propertyHierarchyBaseData.PROPHIERKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._propertyHierarchyBaseData.SetNull("PROPHIERKEY");
						}
						else
						{
							this._propertyHierarchyBaseData.SetNotNull("PROPHIERKEY");
						}
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Initializes all members to their null default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._propertyHierarchyBaseData.ADDBY = NullDefault.StringDefault;
			this._propertyHierarchyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._propertyHierarchyBaseData.CHILDKEY = NullDefault.IntDefault;
			this._propertyHierarchyBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._propertyHierarchyBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._propertyHierarchyBaseData.MODBY = NullDefault.StringDefault;
			this._propertyHierarchyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._propertyHierarchyBaseData.PARENTKEY = NullDefault.IntDefault;
			this._propertyHierarchyBaseData.PROPHIERKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
			return; 
            }
		}
	}
