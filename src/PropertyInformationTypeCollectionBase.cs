using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Utilities;
using Welririx.Core.Attributes;
using Year = Welririx.Core.Types.Year;
using YearValidate = Welririx.Core.Types.YearValidate;
using Time = Welririx.Core.Types.Time;
using TimeValidate = Welririx.Core.Types.TimeValidate;
using YearMonth = Welririx.Core.Types.YearMonth;
using YearMonthValidate = Welririx.Core.Types.YearMonthValidate;
using Month = Welririx.Core.Types.Month;
using MonthValidate = Welririx.Core.Types.MonthValidate;
using Currency = Welririx.Core.Types.Currency;
using CurrencyValidate = Welririx.Core.Types.CurrencyValidate;
using YearRange = Welririx.Core.Types.YearRange;
using YearRangeValidate = Welririx.Core.Types.YearRangeValidate;
using TimeRange = Welririx.Core.Types.TimeRange;
using TimeRangeValidate = Welririx.Core.Types.TimeRangeValidate;
using YearMonthRange = Welririx.Core.Types.YearMonthRange;
using YearMonthRangeValidate = Welririx.Core.Types.YearMonthRangeValidate;
using MonthRange = Welririx.Core.Types.MonthRange;
using MonthRangeValidate = Welririx.Core.Types.MonthRangeValidate;

namespace Welririx.Property
{
	#region PropertyInformationTypeCollectionBase generated code
	/// <summary>
	/// PropertyInformationTypeCollectionBase generated code. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]	
	public class PropertyInformationTypeCollectionBase: ComponentCodeCollection, IPropertyInformationTypeCollectionBase
	{
		
		//An object that stores all the underlying data for the component.
		PropertyInformationTypeBase.PropertyInformationTypeBaseData _propertyInformationTypeBaseData =
			new PropertyInformationTypeBase.PropertyInformationTypeBaseData();
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public PropertyInformationTypeCollectionBase() : base()
		{
			// Table Name
			m_sTableName = "PROPERTYINFORMATIONTYPE";
			
			// Primary Key
			KeyColumns.Add( new DBRef( m_sTableName, "CODE" ) );
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info">Holds all the serialized data for the object.</param>
		/// <param name="context">Contains contextual information about the source or destination of the serialization.</param>
		public PropertyInformationTypeCollectionBase(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			// Table Name
			m_sTableName = "PROPERTYINFORMATIONTYPE";
			
			// Primary Key
			KeyColumns.Add( new DBRef( m_sTableName, "CODE" ) );
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Gets the moniker of the child component.
		/// </summary>
		/// <value>The moniker of the child component.</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.Property.PropertyInformationType"; }
		}
		
		//--------------------------------------------------------
		// Code for "CODE" starts here
		//--------------------------------------------------------

		/// <summary>
		/// Gets or sets the CODE.
		/// </summary>
		public virtual string Code
		{
			get { return _propertyInformationTypeBaseData.CODE; }
			set
			{
				bool bRaise = false;
				bool bChanged = false;
				if (_propertyInformationTypeBaseData.CODE != value)
				{
					_propertyInformationTypeBaseData.SetDirty("CODE");
					bChanged = true;
					IsValid=false;
					
					IsLoaded = false;
					
					bRaise = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_propertyInformationTypeBaseData.SetNull("CODE");
					_propertyInformationTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_propertyInformationTypeBaseData.SetNotNull("CODE");
					_propertyInformationTypeBaseData.CODE = value;
				}
				if (bRaise)
					NotifyParent();
				if (bChanged)
					InternalOnPropertyChanged("CODE", _propertyInformationTypeBaseData.CODE);
			}
		}

		/// <summary>
		/// Gets the system license name required by this component.
		/// </summary>
		/// <value>An empty string.</value>
		public override string SystemLicense  
		{
			get { return ""; }
		}

		/// <summary>
		/// Gets the  underlying data component.
		/// </summary>
		/// <value>The underlying data component.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore  
		{
			get { return _propertyInformationTypeBaseData; }
		}
		
		/// <summary>
		/// Gets a value of the underlying data component by field name.
		/// </summary>
		/// <param name="name">The field name.</param>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "CODE":
					value = _propertyInformationTypeBaseData.CODE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}	
			return value;
		}

		/// <summary>
		/// Gets the schema method.
		/// </summary>
		/// <param name="oTable">Table to set the schema from.</param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return PropertyInformationTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema method.
		/// </summary>
		/// <param name="oTable">Table to set the schema from.</param>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return PropertyInformationTypeBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets a value of the underlying data component by field name.
		/// </summary>
		/// <param name="name">The field name.</param>
		/// <param name="value">The value to set.</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "CODE":
					if (value is string )
					{
						if ((string)value != _propertyInformationTypeBaseData.CODE)
						{
							_propertyInformationTypeBaseData.SetDirty("CODE");
							IsValid=false;
							
							IsLoaded = false;

							_propertyInformationTypeBaseData.CODE = (string)value  ;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _propertyInformationTypeBaseData.CODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_propertyInformationTypeBaseData.SetNull("CODE");
						}
						else
						{
							_propertyInformationTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Welririx.Core.Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}	
			return result;
		}

		/// <summary>
		/// Sets the values to their defaults.
		/// </summary>		
		public override void SetDefaultValues()
		{
			_propertyInformationTypeBaseData.ADDBY = NullDefault.StringDefault;
			_propertyInformationTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_propertyInformationTypeBaseData.CODE = NullDefault.StringDefault;
			_propertyInformationTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_propertyInformationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_propertyInformationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_propertyInformationTypeBaseData.MODBY = NullDefault.StringDefault;
			_propertyInformationTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}		
	}
	#endregion
}
