using System;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Diagnostics;
using Welririx.Core.Localization;
using Welririx.Core.Reflection;
using Welririx.Core.Serialization;
using Welririx.Core.Threading;
using Welririx.Core.Business;
using Welririx.Core.Business.Actions;

using Welririx.Property;

namespace Welririx.Property
{	
	/// <summary>
	/// PropertyStatusCollectionBase
	/// </summary>	
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")] 
	public class PropertyStatusCollectionBase : ComponentCodeCollection, IPropertyStatusCollectionBase
	{
		
		/// <summary>
		/// Business Logic and ComponentData
		/// </summary>
		private PropertyStatusBase.PropertyStatusBaseData _propertyStatusBaseData = new PropertyStatusBase.PropertyStatusBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public PropertyStatusCollectionBase() : base()
		{
			m_sTableName = "PROPSTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			
			base.SetDefaultValues();			
		}
		
		/// <summary>
		/// Deserialization constructor. Called when this Business Object is deserialized.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PropertyStatusCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROPSTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			
			base.SetDefaultValues();
		}
		
		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker { 
			get { return "Welririx.Property.PropertyStatus"; }
		}
		
		/// <summary>
		/// Code
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _propertyStatusBaseData.CODE;
			}
			set
			{
				bool bMarkParentDirty = false;
				bool bFirePropChange = false;
				
				if (_propertyStatusBaseData.CODE != value)
				{
					this._propertyStatusBaseData.ComponentState.SetDirty("CODE");
					bFirePropChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bMarkParentDirty = true;				
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._propertyStatusBaseData.ComponentState.SetNull("CODE");
					_propertyStatusBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._propertyStatusBaseData.ComponentState.SetNotNull("CODE");
					_propertyStatusBaseData.CODE = value;
				}

				// NotifyParent causes events to fire which may invoke code in handlers
				if (bMarkParentDirty)
					NotifyParent();

				// Fires the PropertyChanged event if a value changed
				if (bFirePropChange)
					base.InternalOnPropertyChanged("CODE", _propertyStatusBaseData.CODE);
			}
		}	
		
		/// <summary>
		/// SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{ 
				return Welririx.Property.Defines.SL_system;
			}
		}

		/// <summary>
		/// UnderlyingDataStore
		/// </summary> 
		[ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _propertyStatusBaseData; }
		}
					
		/// <summary>
		/// Returns the value for a column
		/// </summary>
		public override System.Object GetDataValue(string name)
		{
			System.Object objReturn = null;
			switch (name.ToUpper())
			{
				case "CODE":
					objReturn = _propertyStatusBaseData.CODE;
					break;
				default:
					objReturn = base.GetDataValue(name);
					break;
			}
			return objReturn;
		}

		/// <summary>
		/// Returns the schema table
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyStatusBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// GetSchemaTable
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PropertyStatusBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets the value of a column (and the real/dbvalue)
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is System.String)
					{
						if ((System.String)value != _propertyStatusBaseData.CODE)
						{
							this._propertyStatusBaseData.ComponentState.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;		
							_propertyStatusBaseData.CODE = (System.String)value;
							
							NotifyParent();

							base.InternalOnPropertyChanged("CODE", _propertyStatusBaseData.CODE);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._propertyStatusBaseData.ComponentState.SetNull("CODE");
						}
						else
						{
							this._propertyStatusBaseData.ComponentState.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011,
							ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue",
							name,
							"System.String",
							Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Sets all properties and members back to their default values.
		/// Use this to reset a component to its original state.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._propertyStatusBaseData.ADDBY = NullDefault.StringDefault;
			this._propertyStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._propertyStatusBaseData.CODE = NullDefault.StringDefault;
			this._propertyStatusBaseData.DESCRIPT = NullDefault.StringDefault;
			this._propertyStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._propertyStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._propertyStatusBaseData.MODBY = NullDefault.StringDefault;
			this._propertyStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
	}
}
