using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Attributes.Rules;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.ADO;
using Welririx.Core.Data.Paging;
using Welririx.Core.Logging;
using Welririx.Core.LoggingErrors;
using Welririx.Utility;

namespace Welririx.Property
{
    [GeneratedCode("Example Vendor - Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public class Property_ParcelCollectionBase : LinkComponentCollection, IProperty_ParcelCollectionBase
    {
        #region Variables and Properties
        // Data structure that stores this object's data.
        private Property_ParcelBase.Property_ParcelBaseData _property_ParcelBaseData = new Property_ParcelBase.Property_ParcelBaseData();


        public Property_ParcelCollectionBase()
            : base()
        {
            m_sTableName ="PROPPARCEL";
            this.KeyColumns.Add(new DBRef(m_sTableName,"PRCLKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName,"PROPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("PRCLKEY","PRCLKEY","PARCEL"));
            this.ParentLinkages.Add(new DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));
            SetDefaultValues();
        }

        public Property_ParcelCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName ="PROPPARCEL";
            this.KeyColumns.Add(new DBRef(m_sTableName,"PRCLKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName,"PROPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("PRCLKEY","PRCLKEY","PARCEL"));
            this.ParentLinkages.Add(new DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));
            SetDefaultValues();

        }


        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Property.Property_Parcel";
            }
        }

        public virtual int ParcelKey
        {
            get
            {
                return _property_ParcelBaseData.PRCLKEY;
            }

            set
            {
                bool doNotify = false;
                bool notifyPropertyChanged = false;
                if ((_property_ParcelBaseData.PRCLKEY != value))
                {
                    _property_ParcelBaseData.SetDirty("PRCLKEY");
                    notifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                                    doNotify = true;
                }
                if ((IsEmptyValue(value)))
                {
                    _property_ParcelBaseData.SetNull("PRCLKEY");
                    _property_ParcelBaseData.PRCLKEY=NullDefault.IntDefault;
                }
                else
                {
                    _property_ParcelBaseData.SetNotNull("PRCLKEY");
                    _property_ParcelBaseData.PRCLKEY=value;
                    
                }
                if (doNotify) NotifyParent();
                if (notifyPropertyChanged) InternalOnPropertyChanged("PRCLKEY", _property_ParcelBaseData.PRCLKEY);
            }
        }

        public virtual int PropertyKey
        {
            get
            {
                return _property_ParcelBaseData.PROPKEY;
            }

            set
            {
                bool doNotify = false;
                bool notifyPropertyChanged = false;
                if ((_property_ParcelBaseData.PROPKEY != value))
                {
                    _property_ParcelBaseData.SetDirty("PROPKEY");
                    notifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                                    doNotify = true;
                }
                if ((IsEmptyValue(value)))
                {
                    _property_ParcelBaseData.SetNull("PROPKEY");
                    _property_ParcelBaseData.PROPKEY=NullDefault.IntDefault;
                }
                else
                {
                    _property_ParcelBaseData.SetNotNull("PROPKEY");
                    _property_ParcelBaseData.PROPKEY=value;
                    
                }
                if (doNotify) NotifyParent();
                if (notifyPropertyChanged) InternalOnPropertyChanged("PROPKEY", _property_ParcelBaseData.PROPKEY);
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.COMPONENT)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _property_ParcelBaseData;
            }
        }
        #endregion


        public override object GetDataValue(string name)
        {
            object toReturn = null;
            switch (name.ToUpper())
            {
                case "PRCLKEY":
                    toReturn = _property_ParcelBaseData.PRCLKEY;
                    break;
                case "PROPKEY":
                    toReturn = _property_ParcelBaseData.PROPKEY;
                    break;
                default:
                    toReturn = base.GetDataValue(name);
                    break;
            }
            return toReturn;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return Property_ParcelBase.GetSchemaTable(out oTable);
        }


        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable=null;
            return Property_ParcelBase.GetSchemaTable(out oTable);
        }


        public override Result SetDataValue(string name, object value)
        {
            Result toReturn = Result.Success;
            switch (name.ToUpper())
            {
                case "PRCLKEY":
                    if ((value is int))
                    {
                        if (((int) value != _property_ParcelBaseData.PRCLKEY))
                        {
                            _property_ParcelBaseData.SetDirty("PRCLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _property_ParcelBaseData.PRCLKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("PRCLKEY", _property_ParcelBaseData.PRCLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _property_ParcelBaseData.SetNull("PRCLKEY");
                        }
                        else
                        {
                            _property_ParcelBaseData.SetNotNull("PRCLKEY");
                        }
                    }
                    else
                    {
                        toReturn = new Result(28011, ResultSeverity.UserMessage, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PROPKEY":
                    if ((value is int))
                    {
                        if (((int) value != _property_ParcelBaseData.PROPKEY))
                        {
                            _property_ParcelBaseData.SetDirty("PROPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _property_ParcelBaseData.PROPKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("PROPKEY", _property_ParcelBaseData.PROPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _property_ParcelBaseData.SetNull("PROPKEY");
                        }
                        else
                        {
                            _property_ParcelBaseData.SetNotNull("PROPKEY");
                        }
                    }
                    else
                    {
                        toReturn = new Result(28011, ResultSeverity.UserMessage, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    toReturn = base.SetDataValue(name, value);
                    break;
            }
            return toReturn;
        }

        public override void SetDefaultValues()
        {
            _property_ParcelBaseData.ADDBY=NullDefault.StringDefault;
            _property_ParcelBaseData.ADDDTTM=NullDefault.DateTimeDefault;
            _property_ParcelBaseData.MODBY=NullDefault.StringDefault;
            _property_ParcelBaseData.MODDTTM=NullDefault.DateTimeDefault;
            _property_ParcelBaseData.PRCLKEY=NullDefault.IntDefault;
            _property_ParcelBaseData.PROPKEY=NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
