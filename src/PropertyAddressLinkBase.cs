namespace Welririx.Property
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PropertyAddressLinkBase : LinkComponent, IPropertyAddressLinkBase, ILinkComponent, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        protected static SchemaTable m_SchemaTable;
        private PropertyAddressLinkBaseData _propertyAddressLinkBaseData = new PropertyAddressLinkBaseData();
        private static object m_SchemaTableSync = new object();

        public PropertyAddressLinkBase()
        {
            base.m_sTableName = "PROPADDRESS";
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "ADDRKEY"));
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "PROPKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
            base.ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
            this.SetDefaultValues();
        }

        public PropertyAddressLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.m_sTableName = "PROPADDRESS";
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "ADDRKEY"));
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "PROPKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
            base.ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
            this.SetDefaultValues();
        }

        protected override Result CheckAllRequired()
        {
            Result returnValue = Welririx.Core.Result.Success;
            Result result = Welririx.Core.Result.Success;
            returnValue = base.CheckAllRequired();
            if (this.AddressKey != null)
            {
                result = this.AddressKey.CheckRequiredIDs();
            }
            if (this.AddressKey == null || this.AddressKey.IsNullRec || this.IsNull("ADDRKEY") || !result.IsSuccess)
            {
                returnValue = returnValue.Add(result);
                returnValue = returnValue.Add(new Result(3774000L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", new string[] { "AddressKey", "PropertyAddressLink" })));
            }
            if (this.PropertyKey != null)
            {
                result = this.PropertyKey.CheckRequiredIDs();
            }
            if (this.PropertyKey == null || this.PropertyKey.IsNullRec || this.IsNull("PROPKEY") || !result.IsSuccess)
            {
                returnValue = returnValue.Add(result);
                returnValue = returnValue.Add(new Result(3774002L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", new string[] { "PropertyKey", "PropertyAddressLink" })));
            }
            return returnValue;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result returnValue = Welririx.Core.Result.Success;
            Result result = Welririx.Core.Result.Success;
            returnValue = base.CheckChildrenInDatabase();
            if (this.AddressKey != null)
            {
                result = this.AddressKey.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    returnValue = returnValue.Add(new Result(3774001L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddressKey" })));
                    returnValue = returnValue.Add(result);
                }
                else if (this.IsDirty("ADDRKEY") && (!this.AddressKey.IsEffective && this.AddressKey.IsLoaded))
                {
                    returnValue = returnValue.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "AddressKey" })));
                }
                else
                {
                    this.AddressKey = this.AddressKey;
                }
            }
            if (this.PropertyKey != null)
            {
                result = this.PropertyKey.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    returnValue = returnValue.Add(new Result(3774003L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PropertyKey" })));
                    returnValue = returnValue.Add(result);
                }
                else if (this.IsDirty("PROPKEY") && (!this.PropertyKey.IsEffective && this.PropertyKey.IsLoaded))
                {
                    returnValue = returnValue.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "PropertyKey" })));
                }
                else
                {
                    this.PropertyKey = this.PropertyKey;
                }
            }
            return returnValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PROPADDRESS_ADDRKEY1"))
            {
                CRelation val = new CRelation {
                    Name = "FK_PROPADDRESS_ADDRKEY",
                    FromProdFamAndTable = "Property.PROPADDRESS",
                    FromKey = "ADDRKEY",
                    ToProdFamAndTable = "Property.ADDRESS",
                    ToKey = "ADDRKEY",
                    CommonID = "PropertyAddressLinks"
                };
                oFKRelationships.Add("FK_PROPADDRESS_ADDRKEY1", val);
            }
            if (!oFKRelationships.ContainsKey("FK_PROPADDRESS_PROPKEY1"))
            {
                CRelation val = new CRelation {
                    Name = "FK_PROPADDRESS_PROPKEY",
                    FromProdFamAndTable = "Property.PROPADDRESS",
                    FromKey = "PROPKEY",
                    ToProdFamAndTable = "Property.PROPERTYINFORMATION",
                    ToKey = "PROPKEY",
                    CommonID = "PropertyAddressLinks"
                };
                oFKRelationships.Add("FK_PROPADDRESS_PROPKEY1", val);
            }
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaColumn column;
                        SchemaColumn column2;
                        SchemaColumn column3;
                        SchemaColumn column4;
                        SchemaColumn column5;
                        SchemaColumn column6;
                        oTable = new SchemaTable {
                            Name = "PROPADDRESS",
                            Owner = "Property",
                            CommonID = "PropertyAddressLink",
                            ProductFamily = "Property",
                            HasNullRec = false,
                            Moniker = "Welririx.Property.PropertyAddressLink",
                            TableType = TableType.Data
                        };
                        column = new SchemaColumn {
                            Name = "ADDBY",
                            CommonID = "AddedBy",
                            DataType = "V",
                            ParentObject = oTable,
                            Length = 30,
                            UseSearchOrder = 0,
                            ShowSearchOrder = 0,
                            DefaultValue = "",
                            HasCheckConstraint = false
                        };
                        oTable.Columns.Add("ADDBY", column);
                        column2 = new SchemaColumn {
                            Name = "ADDDTTM",
                            CommonID = "AddedDateTime",
                            DataType = "T",
                            ParentObject = oTable,
                            Length = 0,
                            UseSearchOrder = 0,
                            ShowSearchOrder = 0,
                            DefaultValue = "GETDATE()",
                            HasCheckConstraint = false
                        };
                        oTable.Columns.Add("ADDDTTM", column2);
                        column3 = new SchemaColumn {
                            Name = "ADDRKEY",
                            CommonID = "AddressKey",
                            DataType = "I",
                            ParentObject = oTable,
                            Length = 0,
                            UseSearchOrder = 0,
                            ShowSearchOrder = 0,
                            DefaultValue = "",
                            HasCheckConstraint = false,
                            FKey = "Property.ADDRESS",
                            FKeyAsCommonID = "Property.Address",
                            FKeyColName = "ADDRKEY",
                            Key = "PRIMARY"
                        };
                        oTable.PrimaryKeyColl.Add("ADDRKEY");
                        oTable.Columns.Add("ADDRKEY", column3);
                        column4 = new SchemaColumn {
                            Name = "MODBY",
                            CommonID = "LastModifiedBy",
                            DataType = "V",
                            ParentObject = oTable,
                            Length = 30,
                            UseSearchOrder = 0,
                            ShowSearchOrder = 0,
                            DefaultValue = "",
                            HasCheckConstraint = false
                        };
                        oTable.Columns.Add("MODBY", column4);
                        column5 = new SchemaColumn {
                            Name = "MODDTTM",
                            CommonID = "LastModifiedDateTime",
                            DataType = "T",
                            ParentObject = oTable,
                            Length = 0,
                            UseSearchOrder = 0,
                            ShowSearchOrder = 0,
                            DefaultValue = "",
                            HasCheckConstraint = false
                        };
                        oTable.Columns.Add("MODDTTM", column5);
                        column6 = new SchemaColumn {
                            Name = "PROPKEY",
                            CommonID = "PropertyKey",
                            DataType = "I",
                            ParentObject = oTable,
                            Length = 0,
                            UseSearchOrder = 0,
                            ShowSearchOrder = 0,
                            DefaultValue = "",
                            HasCheckConstraint = false,
                            FKey = "Property.PROPERTYINFORMATION",
                            FKeyAsCommonID = "Property.PropertyInformation",
                            FKeyColName = "PROPKEY",
                            Key = "PRIMARY"
                        };
                        oTable.PrimaryKeyColl.Add("PROPKEY");
                        oTable.Columns.Add("PROPKEY", column6);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = PropertyAddressLinkBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = base.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        public virtual IAddress AddressKey
        {
            get
            {
                IComponent component = null;
                Result result;
                if (this._propertyAddressLinkBaseData.ADDRKEY == NullDefault.IntDefault)
                {
                    this._propertyAddressLinkBaseData.ADDRKEY = 1;
                    this._propertyAddressLinkBaseData.SetNotNull("ADDRKEY");
                }
                result = this.GetChild("Welririx.Property.Address", "AddressKey", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IAddress) component).AddressKey = this._propertyAddressLinkBaseData.ADDRKEY;
                    return (IAddress) component;
                }
                if (component == null)
                {
                    return (IAddress) component;
                }
                this._propertyAddressLinkBaseData.ADDRKEY = ((IAddress) component).AddressKey;
                this.InternalOnPropertyChanged("ADDRKEY", this._propertyAddressLinkBaseData.ADDRKEY);
                return (IAddress) component;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (((value == null) && this._propertyAddressLinkBaseData.ADDRKEY != NullDefault.IntDefault) || ((value != null) && (this._propertyAddressLinkBaseData.ADDRKEY != value.AddressKey)))
                {
                    this._propertyAddressLinkBaseData.SetDirty("ADDRKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if ((value == null) || (value.AddressKey == 0))
                {
                    base.RemoveChild("Welririx.Property.Address", "AddressKey");
                    this._propertyAddressLinkBaseData.ADDRKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Property.Address", "AddressKey", value);
                    this._propertyAddressLinkBaseData.ADDRKEY = value.AddressKey;
                }
                this._propertyAddressLinkBaseData.SetNotNull("ADDRKEY");
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    this.InternalOnPropertyChanged("ADDRKEY", this._propertyAddressLinkBaseData.ADDRKEY);
                }
            }
        }

        public override object GetDataValue(string name)
        {
            object obj2 = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._propertyAddressLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._propertyAddressLinkBaseData.ADDDTTM;
                    break;
                case "ADDRKEY":
                    obj2 = this._propertyAddressLinkBaseData.ADDRKEY;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._propertyAddressLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._propertyAddressLinkBaseData.MODDTTM;
                    break;
                case "PROPKEY":
                    obj2 = this._propertyAddressLinkBaseData.PROPKEY;
                    break;
                default:
                    obj2 = base.GetDataValue(name);
                    break;
            }
            return obj2;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != this._propertyAddressLinkBaseData.ADDBY)
                        {
                            this._propertyAddressLinkBaseData.SetDirty("ADDBY");
                            this._propertyAddressLinkBaseData.ADDBY = (string) value;
                            this.InternalOnPropertyChanged("ADDBY", this._propertyAddressLinkBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._propertyAddressLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._propertyAddressLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != this._propertyAddressLinkBaseData.ADDDTTM)
                        {
                            this._propertyAddressLinkBaseData.SetDirty("ADDDTTM");
                            this._propertyAddressLinkBaseData.ADDDTTM = (DateTime) value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._propertyAddressLinkBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._propertyAddressLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._propertyAddressLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.DateTime", value);
                    }
                    break;
                case "ADDRKEY":
                    if (value is int)
                    {
                        if ((int) value != this._propertyAddressLinkBaseData.ADDRKEY)
                        {
                            this._propertyAddressLinkBaseData.SetDirty("ADDRKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._propertyAddressLinkBaseData.ADDRKEY = (int) value;
                            base.NotifyParent();
                            this.InternalOnPropertyChanged("ADDRKEY", this._propertyAddressLinkBaseData.ADDRKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._propertyAddressLinkBaseData.SetNull("ADDRKEY");
                        }
                        else
                        {
                            this._propertyAddressLinkBaseData.SetNotNull("ADDRKEY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.Int32", value);
                    }
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != this._propertyAddressLinkBaseData.MODBY)
                        {
                            this._propertyAddressLinkBaseData.SetDirty("MODBY");
                            this._propertyAddressLinkBaseData.MODBY = (string) value;
                            this.InternalOnPropertyChanged("MODBY", this._propertyAddressLinkBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._propertyAddressLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._propertyAddressLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != this._propertyAddressLinkBaseData.MODDTTM)
                        {
                            this._propertyAddressLinkBaseData.SetDirty("MODDTTM");
                            this._propertyAddressLinkBaseData.MODDTTM = (DateTime) value;
                            this.InternalOnPropertyChanged("MODDTTM", this._propertyAddressLinkBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._propertyAddressLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._propertyAddressLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.DateTime", value);
                    }
                    break;
                case "PROPKEY":
                    if (value is int)
                    {
                        if ((int) value != this._propertyAddressLinkBaseData.PROPKEY)
                        {
                            this._propertyAddressLinkBaseData.SetDirty("PROPKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._propertyAddressLinkBaseData.PROPKEY = (int) value;
                            base.NotifyParent();
                            this.InternalOnPropertyChanged("PROPKEY", this._propertyAddressLinkBaseData.PROPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._propertyAddressLinkBaseData.SetNull("PROPKEY");
                        }
                        else
                        {
                            this._propertyAddressLinkBaseData.SetNotNull("PROPKEY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.Int32", value);
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        private Result InvalidValueResult(string name, string typeName, object value)
        {
            return new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeName, Convert.ToString(value) }));
        }
        
        public override void SetDefaultValues()
        {
            this._propertyAddressLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._propertyAddressLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._propertyAddressLinkBaseData.ADDRKEY = NullDefault.IntDefault;
            this._propertyAddressLinkBaseData.MODBY = NullDefault.StringDefault;
            this._propertyAddressLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._propertyAddressLinkBaseData.PROPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        public virtual IPropertyInformation PropertyKey
        {
            get
            {
                IComponent component = null;
                Result result;
                if (this._propertyAddressLinkBaseData.PROPKEY == NullDefault.IntDefault)
                {
                    this._propertyAddressLinkBaseData.PROPKEY = 1;
                    this._propertyAddressLinkBaseData.SetNotNull("PROPKEY");
                }
                result = this.GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IPropertyInformation) component).PropertyKey = this._propertyAddressLinkBaseData.PROPKEY;
                    return (IPropertyInformation) component;
                }
                if (component == null)
                {
                    return (IPropertyInformation) component;
                }
                this._propertyAddressLinkBaseData.PROPKEY = ((IPropertyInformation) component).PropertyKey;
                this.InternalOnPropertyChanged("PROPKEY", this._propertyAddressLinkBaseData.PROPKEY);
                return (IPropertyInformation) component;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (((value == null) && this._propertyAddressLinkBaseData.PROPKEY != NullDefault.IntDefault) || ((value != null) && (this._propertyAddressLinkBaseData.PROPKEY != value.PropertyKey)))
                {
                    this._propertyAddressLinkBaseData.SetDirty("PROPKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if ((value == null) || (value.PropertyKey == 0))
                {
                    base.RemoveChild("Welririx.Property.PropertyInformation", "PropertyKey");
                    this._propertyAddressLinkBaseData.PROPKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Property.PropertyInformation", "PropertyKey", value);
                    this._propertyAddressLinkBaseData.PROPKEY = value.PropertyKey;
                }
                this._propertyAddressLinkBaseData.SetNotNull("PROPKEY");
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    this.InternalOnPropertyChanged("PROPKEY", this._propertyAddressLinkBaseData.PROPKEY);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.Maintainable)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._propertyAddressLinkBaseData;
            }
        }

        [GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PropertyAddressLinkBaseData : ComponentData<PropertyAddressLinkBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ADDRKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public int PROPKEY;

            public PropertyAddressLinkBaseData() : base(6)
            {
            }

            protected override void Copy(PropertyAddressLinkBase.PropertyAddressLinkBaseData from, PropertyAddressLinkBase.PropertyAddressLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROPKEY = from.PROPKEY;
            }

            public override int GetColumnIndex(string name)
            {
                int num = -1;
                string str;
                if ((str = name.ToUpper()) == null)
                {
                    return num;
                }
                switch (str)
                {
                    case "ADDBY":
                        num = 0;
                        break;
                    case "ADDDTTM":
                        num = 1;
                        break;
                    case "ADDRKEY":
                        num = 2;
                        break;
                    case "MODBY":
                        num = 3;
                        break;
                    case "MODDTTM":
                        num = 4;
                        break;
                    case "PROPKEY":
                        num = 5;
                        break;
                }
                return num;
            }
        }
    }
}
