using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;




namespace Welririx.Property
{
	#region PropertyInformationTypeBase
	/// <summary>
	/// Base business object class for PropertyInformationType
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PropertyInformationTypeBase : Welririx.Core.ComponentCode, IPropertyInformationTypeBase
	{
		#region Inner Data Storage Class
		/// <summary>
		/// Inner class for holding component data.  Used to support/improve Clone().
		/// </summary>
		[Serializable()]
		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PropertyInformationTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<PropertyInformationTypeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			#region Constructor
			/// <summary>
			/// Default constructor.
			/// </summary>
			public PropertyInformationTypeBaseData() : base(8)
			{
			}
			#endregion
			#region Methods

			#region GetColumnIndex
			/// <summary>
			/// Return the column index for the given field name
			/// </summary>
			/// <param name="name">Name of the field to find the column index for.</param>
			/// <returns>The column index, or -1 if the field name is not found.</returns>
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "CODE":
						columnIndex = 2;
						break;
					case "DESCRIPT":
						columnIndex = 3;
						break;
					case "EFFDATE":
						columnIndex = 4;
						break;
					case "EXPDATE":
						columnIndex = 5;
						break;
					case "MODBY":
						columnIndex = 6;
						break;
					case "MODDTTM":
						columnIndex = 7;
						break;
				} // end switch

				return columnIndex;
			}
			#endregion

			#region Copy
			/// <summary>
			/// Copy values from one instance into another
			/// </summary>
			/// <param name="from">Instance to copy values from</param>
			/// <param name="to">Instance to copy values to</param>
			protected override void Copy(PropertyInformationTypeBaseData from, PropertyInformationTypeBaseData to)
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
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
			#endregion
			#endregion
		}

		#endregion
		#region Data Storage
		private PropertyInformationTypeBaseData _propertyInformationTypeBaseData = new PropertyInformationTypeBaseData();
		#endregion
		#region Base Class Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public PropertyInformationTypeBase() : base()
		{
			base.Init("PROPERTYINFORMATIONTYPE", "PropertyInformationType", "CODE"
					  , "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _propertyInformationTypeBaseData;

			SetDefaultValues();
		}

		// Add a constructor to supoort the ISerializable interface
		/// <summary>
		/// This constructor is not meant to be called by the user. It is used internally by the framework
		/// </summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		public PropertyInformationTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			base.Init("PROPERTYINFORMATIONTYPE", "PropertyInformationType", "CODE"
					  , "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _propertyInformationTypeBaseData;

			SetDefaultValues();
		}
		#endregion
		#region Business Object Property Members
		// Define all of the class properties 

	#region IsEffective
	
	/// <summary>
	/// Evaluate the EffectiveDate/ExpirationDate dates against the current date to determine if this instance of the componenent is effective.
	/// </summary>
	public override bool IsEffective
	{
		get
		{
			if(this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault
				&& this.ExpireDate.Date < System.DateTime.Now.Date)
			{
				return false;
			}
			if(this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
			{
				return this.EffectiveDate.Date <= System.DateTime.Now.Date;
			}
			return true;
		}
	}
	
	#endregion

	#region SystemLicense
	
	/// <summary>
	/// Report the product family/system license named needed to invoke the Create(),Update(),Delete() methods on all Component interfaces (IPerson, etc.)
	/// </summary>
	public override string SystemLicense
	{
		get
		{
			return "";
		}
	}
	#endregion

	#endregion
		#region Public members (not business object properties)

		/// <summary>
		/// Allow access to the underlying inner class data 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Full)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _propertyInformationTypeBaseData;
			}
		}

		#region SetDefaultValues

		/// <summary>
		/// Master SetDefaultValues for all of the class fields
		/// </summary>
		public override void SetDefaultValues()
		{

			// init the local copy of data for each column
			_propertyInformationTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_propertyInformationTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_propertyInformationTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_propertyInformationTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_propertyInformationTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_propertyInformationTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_propertyInformationTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_propertyInformationTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion
		#region CheckAllRequired

		/// <summary>
		/// Master Required check!  
		/// This method just checks all system configured required fields in this 
		/// instance of the component.
		/// </summary>
		/// <returns>Success or Failure result</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckAllRequired();

			return result;
		}
		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// Checks the child records of this instance of the component in the database.
		/// </summary>
		/// <returns>Success or Failure result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			return result;
		}
		#endregion

		#region SetDataValue
		
		/// <summary>
		/// Required method from ComponentBase to allow mapping mostly external column names 
		/// to SetProperty calls in instance of the component.
		/// </summary>
		/// <param name="name">The internal database column name.</param>
		/// <param name="value">The db native datatype value to set the field too.</param>
		/// <returns>Success or Failure result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":		//  Welririx.Property.PropertyInformationType.AddedBy

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is string)
						{
							if((string)value != _propertyInformationTypeBaseData.ADDBY)
							{
								_propertyInformationTypeBaseData.SetDirty("ADDBY");
							
								_propertyInformationTypeBaseData.ADDBY = (string) value;
                                InternalOnPropertyChanged("ADDBY", _propertyInformationTypeBaseData.ADDBY);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("ADDBY");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "ADDDTTM":		//  Welririx.Property.PropertyInformationType.AddedDateTime

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is DateTime)
						{
							if((DateTime)value != _propertyInformationTypeBaseData.ADDDTTM)
							{
								_propertyInformationTypeBaseData.SetDirty("ADDDTTM");
							
								_propertyInformationTypeBaseData.ADDDTTM = (DateTime) value;
                                InternalOnPropertyChanged("ADDDTTM", _propertyInformationTypeBaseData.ADDDTTM);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "CODE":		//  Welririx.Property.PropertyInformationType.Code

					{//BLOCK
						if(value is string)
						{
							if((string)value != _propertyInformationTypeBaseData.CODE)
							{
								_propertyInformationTypeBaseData.SetDirty("CODE");
							
								IsValid = false;
								IsLoaded = false;
							
								_propertyInformationTypeBaseData.CODE = (string) value;
								NotifyParent();

                                InternalOnPropertyChanged("CODE", _propertyInformationTypeBaseData.CODE);
							}
							if(IsEmptyValue(value))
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
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "DESCRIPT":		//  Welririx.Property.PropertyInformationType.Description

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is string)
						{
							if((string)value != _propertyInformationTypeBaseData.DESCRIPT)
							{
								_propertyInformationTypeBaseData.SetDirty("DESCRIPT");
							
								_propertyInformationTypeBaseData.DESCRIPT = (string) value;
                                InternalOnPropertyChanged("DESCRIPT", _propertyInformationTypeBaseData.DESCRIPT);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("DESCRIPT");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("DESCRIPT");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "EFFDATE":		//  Welririx.Property.PropertyInformationType.EffectiveDate

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is DateTime)
						{
							if((DateTime)value != _propertyInformationTypeBaseData.EFFDATE)
							{
								_propertyInformationTypeBaseData.SetDirty("EFFDATE");
							
								_propertyInformationTypeBaseData.EFFDATE = (DateTime) value;
                                InternalOnPropertyChanged("EFFDATE", _propertyInformationTypeBaseData.EFFDATE);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("EFFDATE");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("EFFDATE");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "EXPDATE":		//  Welririx.Property.PropertyInformationType.ExpireDate

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is DateTime)
						{
							if((DateTime)value != _propertyInformationTypeBaseData.EXPDATE)
							{
								_propertyInformationTypeBaseData.SetDirty("EXPDATE");
							
								_propertyInformationTypeBaseData.EXPDATE = (DateTime) value;
                                InternalOnPropertyChanged("EXPDATE", _propertyInformationTypeBaseData.EXPDATE);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("EXPDATE");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("EXPDATE");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "MODBY":		//  Welririx.Property.PropertyInformationType.LastModifiedBy

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is string)
						{
							if((string)value != _propertyInformationTypeBaseData.MODBY)
							{
								_propertyInformationTypeBaseData.SetDirty("MODBY");
							
								_propertyInformationTypeBaseData.MODBY = (string) value;
                                InternalOnPropertyChanged("MODBY", _propertyInformationTypeBaseData.MODBY);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("MODBY");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				case "MODDTTM":		//  Welririx.Property.PropertyInformationType.LastModifiedDateTime

					{//BLOCK
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is DateTime)
						{
							if((DateTime)value != _propertyInformationTypeBaseData.MODDTTM)
							{
								_propertyInformationTypeBaseData.SetDirty("MODDTTM");
							
								_propertyInformationTypeBaseData.MODDTTM = (DateTime) value;
                                InternalOnPropertyChanged("MODDTTM", _propertyInformationTypeBaseData.MODDTTM);
							}
							if(IsEmptyValue(value))
							{
								_propertyInformationTypeBaseData.SetNull("MODDTTM");
							}
							else
							{
								_propertyInformationTypeBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							result = new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
					}//BLOCKEND
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			} // end switch
			return result;
		}

		#endregion

		#region GetDataValue
		/// <summary>
		/// Required method from ComponentBase to allow mapping mostly external column names 
		/// to GetProperty calls in instances of the component.
		/// </summary>
		/// <param name="name">The internal database column name.</param>
		/// <returns>DataValue of the column.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":		//  Welririx.Property.PropertyInformationType.AddedBy
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":		//  Welririx.Property.PropertyInformationType.AddedDateTime
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.ADDDTTM;
					break;
				case "CODE":		//  Welririx.Property.PropertyInformationType.Code
					returnValue = _propertyInformationTypeBaseData.CODE;
					break;
				case "DESCRIPT":		//  Welririx.Property.PropertyInformationType.Description
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":		//  Welririx.Property.PropertyInformationType.EffectiveDate
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":		//  Welririx.Property.PropertyInformationType.ExpireDate
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.EXPDATE;
					break;
				case "MODBY":		//  Welririx.Property.PropertyInformationType.LastModifiedBy
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.MODBY;
					break;
				case "MODDTTM":		//  Welririx.Property.PropertyInformationType.LastModifiedDateTime
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _propertyInformationTypeBaseData.MODDTTM;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			} // end switch
			return returnValue;
		}
		#endregion

		#region Master GetFKRelationships
		/// <summary>
		/// Required class method to allow collecting the Foreign Key relationships.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool instance to populate (use by reference)</param>
		/// <returns>Success or failure result.</returns>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}
		#endregion

		#region SchemaTable
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object(); //Use for locking m_SchemaTable
			
		/// <summary>
		/// Required method to expose the base table schema!
		/// </summary>
		/// <param name="oTable">The resulting SchemaTable to return from this method.</param>
		/// <returns>Success or failure</returns>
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
						oTable.Name = "PROPERTYINFORMATIONTYPE";
						oTable.Owner = "Property";
						oTable.CommonID = "PropertyInformationType";
						oTable.ProductFamily = "Property";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.Property.PropertyInformationType";
						oTable.TableType = TableType.Base | TableType.SpecialProcessOn;

						SchemaColumn colADDBY;
						colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";  //The column name.
						colADDBY.CommonID = "AddedBy";  //Common ID used for lookup.
						colADDBY.DataType = "V";  //Data type.
						colADDBY.ParentObject = oTable; //Parent table reference.
						colADDBY.Length = 30;  //Column length.
						colADDBY.UseSearchOrder = 0;  //Show as option on lookup form. 
						colADDBY.ShowSearchOrder = 0;  
						colADDBY.DefaultValue = "";  //Default Setting.
						colADDBY.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("ADDBY", colADDBY);

						SchemaColumn colADDDTTM;
						colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";  //The column name.
						colADDDTTM.CommonID = "AddedDateTime";  //Common ID used for lookup.
						colADDDTTM.DataType = "T";  //Data type.
						colADDDTTM.ParentObject = oTable; //Parent table reference.
						colADDDTTM.Length = 0;  //Column length.
						colADDDTTM.UseSearchOrder = 0;  //Show as option on lookup form. 
						colADDDTTM.ShowSearchOrder = 0;  
						colADDDTTM.DefaultValue = "GETDATE()";  //Default Setting.
						colADDDTTM.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("ADDDTTM", colADDDTTM);

						SchemaColumn colCODE;
						colCODE = new SchemaColumn();
						colCODE.Name = "CODE";  //The column name.
						colCODE.CommonID = "Code";  //Common ID used for lookup.
						colCODE.DataType = "V";  //Data type.
						colCODE.ParentObject = oTable; //Parent table reference.
						colCODE.Length = 10;  //Column length.
						colCODE.UseSearchOrder = 1;  //Show as option on lookup form. 
						colCODE.ShowSearchOrder = 1;  
						colCODE.DefaultValue = "";  //Default Setting.
						colCODE.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						colCODE.Key = "PRIMARY";  //Column is part of a key index.
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", colCODE);

						SchemaColumn colDESCRIPT;
						colDESCRIPT = new SchemaColumn();
						colDESCRIPT.Name = "DESCRIPT";  //The column name.
						colDESCRIPT.CommonID = "Description";  //Common ID used for lookup.
						colDESCRIPT.DataType = "V";  //Data type.
						colDESCRIPT.ParentObject = oTable; //Parent table reference.
						colDESCRIPT.Length = 300;  //Column length.
						colDESCRIPT.UseSearchOrder = 2;  //Show as option on lookup form. 
						colDESCRIPT.ShowSearchOrder = 2;  
						colDESCRIPT.DefaultValue = "";  //Default Setting.
						colDESCRIPT.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("DESCRIPT", colDESCRIPT);

						SchemaColumn colEFFDATE;
						colEFFDATE = new SchemaColumn();
						colEFFDATE.Name = "EFFDATE";  //The column name.
						colEFFDATE.CommonID = "EffectiveDate";  //Common ID used for lookup.
						colEFFDATE.DataType = "T";  //Data type.
						colEFFDATE.ParentObject = oTable; //Parent table reference.
						colEFFDATE.Length = 0;  //Column length.
						colEFFDATE.UseSearchOrder = 0;  //Show as option on lookup form. 
						colEFFDATE.ShowSearchOrder = 3;  
						colEFFDATE.DefaultValue = "";  //Default Setting.
						colEFFDATE.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("EFFDATE", colEFFDATE);

						SchemaColumn colEXPDATE;
						colEXPDATE = new SchemaColumn();
						colEXPDATE.Name = "EXPDATE";  //The column name.
						colEXPDATE.CommonID = "ExpireDate";  //Common ID used for lookup.
						colEXPDATE.DataType = "T";  //Data type.
						colEXPDATE.ParentObject = oTable; //Parent table reference.
						colEXPDATE.Length = 0;  //Column length.
						colEXPDATE.UseSearchOrder = 0;  //Show as option on lookup form. 
						colEXPDATE.ShowSearchOrder = 4;  
						colEXPDATE.DefaultValue = "";  //Default Setting.
						colEXPDATE.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("EXPDATE", colEXPDATE);

						SchemaColumn colMODBY;
						colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";  //The column name.
						colMODBY.CommonID = "LastModifiedBy";  //Common ID used for lookup.
						colMODBY.DataType = "V";  //Data type.
						colMODBY.ParentObject = oTable; //Parent table reference.
						colMODBY.Length = 30;  //Column length.
						colMODBY.UseSearchOrder = 0;  //Show as option on lookup form. 
						colMODBY.ShowSearchOrder = 0;  
						colMODBY.DefaultValue = "";  //Default Setting.
						colMODBY.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("MODBY", colMODBY);

						SchemaColumn colMODDTTM;
						colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";  //The column name.
						colMODDTTM.CommonID = "LastModifiedDateTime";  //Common ID used for lookup.
						colMODDTTM.DataType = "T";  //Data type.
						colMODDTTM.ParentObject = oTable; //Parent table reference.
						colMODDTTM.Length = 0;  //Column length.
						colMODDTTM.UseSearchOrder = 0;  //Show as option on lookup form. 
						colMODDTTM.ShowSearchOrder = 0;  
						colMODDTTM.DefaultValue = "";  //Default Setting.
						colMODDTTM.HasCheckConstraint = false;  //Column constrained to a fixed set of values?
						oTable.Columns.Add("MODDTTM", colMODDTTM);

						m_SchemaTable = oTable;
					} // end inner if
				} // end lock
			} // end if
			oTable = m_SchemaTable;
			return result;

		} // end GetSchemaTable
		#endregion

		#region TableNameOfChildCollections
		/// <summary>
		/// Required method to return the table name for a single instance of a child of a collection.
		/// This component has no child collections.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the ForeignKey.</param>
		/// <returns>The name of the Table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion

		#region GetTheSchemaTable

		/// <summary>
		/// This method first calls GetSchemaTable, and then appends the parent class columns
		/// to the resulting schema.
		/// </summary>
		/// <param name="oTable">Return the SchemaTable instance</param>
		/// <returns>Success or Failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}

		#endregion

		#endregion
	}
	#endregion

	#region PropertyInformationType BusinessObject
	/// <summary>
	/// Implementation for PropertyInformationType, Extended Property Information Type
	/// </summary>
	[Serializable()]
	public class PropertyInformationType : PropertyInformationTypeBase, IPropertyInformationType
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public PropertyInformationType() : base()
		{
		}

		// Add a constructor to supoort the ISerializable interface
		/// <summary>
		/// This constructor is not meant to be called by the user. It is used internally by the framework.
		/// </summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		public PropertyInformationType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Implementation of ITransactable

		/// <summary>
		/// Add the current instance of the data component to the persistent datastore.
		/// 1) Call AddInternal(), passing on the result, so that any validation errors can be returned.
		/// 2) If validation is successful, then we are in the context of an open transaction, so we 
		/// need to commit or rollback the transaction since we provide default behavior for Add().
		/// </summary>
		/// <returns>Success or failure due to adding an instance of the object to the persistent datastore.   Returns a native Welririx Core.Result object.  As such does not throw exceptions.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1054_3806");
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction("A_1054_3806");
					}
					else
					{
						result += RollBackTransaction("A_1054_3806");
					}
				}
				catch(System.Exception ex)
				{
					result += RollBackTransaction("A_1054_3806");
					result += new Result((long)RE.ComponentErrorAddFailure, ResultSeverity.Error, ex);
				}
			}

			return result;
		} // end Add

		/// <summary>
		/// Update attempts to write the component to the data store.  It accomplishes this by calling UpdateInternal
		/// so that any errors can be passed on back and a Result object can be returned.  If UpdateInternal is successful
		/// then we commit the current transaction; we can also rollback on failure.  This method provides the default behavior for Update().
		/// </summary>
		/// <returns>Success or failure result upon updating the underlying datastore.  Result object is always returned so exception are not thrown.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1054_3806");
			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction("U_1054_3806");
					}
					else
					{
						result += RollBackTransaction("U_1054_3806");
					}
				}
				catch(System.Exception ex)
				{
					result += RollBackTransaction("U_1054_3806");
					result += new Result((long)RE.ComponentErrorUpdateFailure, ResultSeverity.Error, ex);
				}
			}

			return result;
		} // end Update

		/// <summary>
		/// Delete attempts to permanently remove the component from the persistent datastore.  A Result object
		/// is returned indicating success or failure.
		/// </summary>
		/// <returns>Result object is always returned so exception are not thrown.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1054_3806");
			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction("D_1054_3806");
					}
					else
					{
						result += RollBackTransaction("D_1054_3806");
					}
				}
				catch(System.Exception ex)
				{
					result += RollBackTransaction("D_1054_3806");
					result += new Result((long)RE.ComponentErrorDeleteFailure, ResultSeverity.Error, ex);
				}
			}

			return result;
		} // end Delete
		#endregion

	}
	#endregion
}
