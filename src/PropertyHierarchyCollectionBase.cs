using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Utility.Data;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.Property
{
	[GeneratedCode("Sample Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PropertyHierarchyCollectionBase : ComponentCollection, IPropertyHierarchyCollectionBase
	{
        #region Constructors
        /// <exclude/>
        public PropertyHierarchyCollectionBase() : base()
        {
            m_sTableName = "PROPHIER";

            // add key columns
            KeyColumns.Add(new DBRef(m_sTableName, "PROPHIERKEY"));
            // add parent linkages
            ParentLinkages.Add(new DBParentLinkage("CHILDKEY","PROPKEY","PROPERTYINFORMATION"));
            ParentLinkages.Add(new DBParentLinkage("PARENTKEY","PROPKEY","PROPERTYINFORMATION"));
            SetDefaultValues();
        }

        /// <exclude/>
        public PropertyHierarchyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROPHIER";

            // add key columns
            KeyColumns.Add(new DBRef(m_sTableName, "PROPHIERKEY"));
            // add parent linkages
            ParentLinkages.Add(new DBParentLinkage("CHILDKEY","PROPKEY","PROPERTYINFORMATION"));
            ParentLinkages.Add(new DBParentLinkage("PARENTKEY","PROPKEY","PROPERTYINFORMATION"));
            SetDefaultValues();
        }

        #endregion
        #region Public properties
		///<summary>
		///Automatically generated moniker for the child PropertyHierarchy.
		///</summary>	
		protected override string ChildMoniker
		{
			get { return "Welririx.Property.PropertyHierarchy"; }
		}

        ///<summary>
        ///Identifier. Key to PROPERTYINFORMATION (Parent Table)
        ///</summary>
        public virtual int ChildProperty
        {
            get
            {
                if (CanAutoLoad("CHILDKEY") == true)
                {
                    LoadByKey();
                }
                return _propertyHierarchyBaseData.CHILDKEY;
            }
            set
            {
                if (CanAutoLoad("CHILDKEY") == true)
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                if (_propertyHierarchyBaseData.CHILDKEY != value)
                {
                    _propertyHierarchyBaseData.SetDirty("CHILDKEY");
                    fireEvent = true;
                }
                if (IsEmptyValue(value))
                {
                    _propertyHierarchyBaseData.SetNull("CHILDKEY");
                    _propertyHierarchyBaseData.CHILDKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _propertyHierarchyBaseData.SetNotNull("CHILDKEY");
                    _propertyHierarchyBaseData.CHILDKEY = value;
                }
                if (fireEvent)
                {
                    InternalOnPropertyChanged("CHILDKEY", _propertyHierarchyBaseData.CHILDKEY);
                }
            }
        }

        ///<summary>
        ///Identifier. Key to PROPERTYINFORMATION (Parent Table)
        ///</summary>
        public virtual int ParentProperty
        {
            get
            {
                if (CanAutoLoad("PARENTKEY") == true)
                {
                    LoadByKey();
                }
                return _propertyHierarchyBaseData.PARENTKEY;
            }
            set
            {
                if (CanAutoLoad("PARENTKEY") == true)
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                if (_propertyHierarchyBaseData.PARENTKEY != value)
                {
                    _propertyHierarchyBaseData.SetDirty("PARENTKEY");
                    fireEvent = true;
                }
                if (IsEmptyValue(value))
                {
                    _propertyHierarchyBaseData.SetNull("PARENTKEY");
                    _propertyHierarchyBaseData.PARENTKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _propertyHierarchyBaseData.SetNotNull("PARENTKEY");
                    _propertyHierarchyBaseData.PARENTKEY = value;
                }
                if (fireEvent)
                {
                    InternalOnPropertyChanged("PARENTKEY", _propertyHierarchyBaseData.PARENTKEY);
                }
            }
        }

        ///<summary>
        ///Key to the Property Hierarchy record.  Primary Key
        ///</summary>
        public virtual int PropertyHierarchyKey
        {
            get
            {
                return _propertyHierarchyBaseData.PROPHIERKEY;
            }
            set
            {
                bool fireEvent = false;
                bool keyFlag = false;
                if (_propertyHierarchyBaseData.PROPHIERKEY != value)
                {
                    _propertyHierarchyBaseData.SetDirty("PROPHIERKEY");
                    keyFlag = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    fireEvent = true;
                }
                if (IsEmptyValue(value))
                {
                    _propertyHierarchyBaseData.SetNull("PROPHIERKEY");
                    _propertyHierarchyBaseData.PROPHIERKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _propertyHierarchyBaseData.SetNotNull("PROPHIERKEY");
                    _propertyHierarchyBaseData.PROPHIERKEY = value;
                }
                if (fireEvent)
                {
                    this.NotifyParent();
                }
                if (keyFlag)
                {
                    InternalOnPropertyChanged("PROPHIERKEY", _propertyHierarchyBaseData.PROPHIERKEY);
                }
            }
        }

        #endregion // Public Properties

        #region Properties
        ///<exclude/>
        public override string SystemLicense
        {
            get{ return "";}
        }
        #endregion

        #region UnderlyingDataStore
        ///<exclude/>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Maintainer)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._propertyHierarchyBaseData as IComponentData; }
        }

        #endregion

        #region Public methods
        #region Attribute linkage code
        /// <exclude/>
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {
                case ("CHILDKEY"):
                    if (CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    result = _propertyHierarchyBaseData.CHILDKEY;
                    break;
                case ("PARENTKEY"):
                    if (CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    result = _propertyHierarchyBaseData.PARENTKEY;
                    break;
                case ("PROPHIERKEY"):
                    result = _propertyHierarchyBaseData.PROPHIERKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        /// <exclude/>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PropertyHierarchyBase.GetSchemaTable(out oTable);
        }

        /// <exclude/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        /// <exclude/>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case ("CHILDKEY"):
                    if (CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (_propertyHierarchyBaseData.CHILDKEY != (int)value)
                        {
                            _propertyHierarchyBaseData.SetDirty("CHILDKEY");
                            _propertyHierarchyBaseData.CHILDKEY = (int)value;
                            InternalOnPropertyChanged("CHILDKEY", _propertyHierarchyBaseData.CHILDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _propertyHierarchyBaseData.SetNull("CHILDKEY");
                        }
                        else
                        {
                            _propertyHierarchyBaseData.SetNotNull("CHILDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemFault, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case ("PARENTKEY"):
                    if (CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (_propertyHierarchyBaseData.PARENTKEY != (int)value)
                        {
                            _propertyHierarchyBaseData.SetDirty("PARENTKEY");
                            _propertyHierarchyBaseData.PARENTKEY = (int)value;
                            InternalOnPropertyChanged("PARENTKEY", _propertyHierarchyBaseData.PARENTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _propertyHierarchyBaseData.SetNull("PARENTKEY");
                        }
                        else
                        {
                            _propertyHierarchyBaseData.SetNotNull("PARENTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemFault, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case ("PROPHIERKEY"):
                    if (value is int)
                    {
                        if (_propertyHierarchyBaseData.PROPHIERKEY != (int)value)
                        {
                            _propertyHierarchyBaseData.SetDirty("PROPHIERKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _propertyHierarchyBaseData.PROPHIERKEY = (int)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("PROPHIERKEY", _propertyHierarchyBaseData.PROPHIERKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _propertyHierarchyBaseData.SetNull("PROPHIERKEY");
                        }
                        else
                        {
                            _propertyHierarchyBaseData.SetNotNull("PROPHIERKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemFault, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        #endregion

        #region Set Defaults Logic
        /// <exclude/>
        public override void SetDefaultValues()
        {
            _propertyHierarchyBaseData.ADDBY = NullDefault.StringDefault;
            _propertyHierarchyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _propertyHierarchyBaseData.CHILDKEY = NullDefault.IntDefault;
            _propertyHierarchyBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _propertyHierarchyBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _propertyHierarchyBaseData.MODBY = NullDefault.StringDefault;
            _propertyHierarchyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _propertyHierarchyBaseData.PARENTKEY = NullDefault.IntDefault;
            _propertyHierarchyBaseData.PROPHIERKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion

        #endregion // Public methods
		


		#region Private Fields

        private PropertyHierarchyBase.PropertyHierarchyBaseData _propertyHierarchyBaseData = new PropertyHierarchyBase.PropertyHierarchyBaseData();

		#endregion // Private Fields

	}
}
