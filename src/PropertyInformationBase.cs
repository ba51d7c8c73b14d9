namespace Welririx.Property
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Xml;
    
	/// <summary>
	/// This is the Generated BASE Component for Welririx.Property.PropertyInformation.
	/// Within this class, we define all of the BLL Properties and Methods
	/// for the object.
	/// PropertyInformationBase</summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PropertyInformationBase : Welririx.Core.Business.Component, IPropertyInformationBase
	{
		#region Constructor(s).

        /// <summary>
        /// Constructor
		/// </summary>
		public PropertyInformationBase()
		{
			m_sTableName = "PROPERTYINFORMATION";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PROPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PROPID"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"VERSION"));
			SetDefaultValues();

		}

		#region Component Serialization




        /// <summary>
		/// Serialization Constructor.
        /// </summary>
        public PropertyInformationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "PROPERTYINFORMATION";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PROPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PROPID"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"VERSION"));
			SetDefaultValues();
		}
		#endregion
        #endregion


		#region Properties.

        public virtual Welririx.AssetManagement.IAssetPropertyCollection AssetProperties
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.AssetManagement.AssetPropertyCollection", "AssetProperties", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.AssetManagement.IAssetPropertyCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.AssetManagement.IAssetPropertyCollection)oChild;
			} 
			
		}
		public virtual int Block
		{ 
     		get
			{
                if (CanAutoLoad("BLOCK"))
                    LoadByKey();

				return m_PropertyInformationData.BLOCK;
			} 
			
			set
			{
                if (CanAutoLoad("BLOCK"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.BLOCK != value)
				{
					m_PropertyInformationData.SetDirty("BLOCK");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("BLOCK");
                    m_PropertyInformationData.BLOCK = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("BLOCK");
					m_PropertyInformationData.BLOCK = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("BLOCK", m_PropertyInformationData.BLOCK);
				}

			} 
			
		}
		public virtual string Borough
		{ 
     		get
			{
                if (CanAutoLoad("BOROUGH"))
                    LoadByKey();

				return m_PropertyInformationData.BOROUGH;
			} 
			
			set
			{
                if (CanAutoLoad("BOROUGH"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.BOROUGH != value)
				{
					m_PropertyInformationData.SetDirty("BOROUGH");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("BOROUGH");
                    m_PropertyInformationData.BOROUGH = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("BOROUGH");
					m_PropertyInformationData.BOROUGH = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("BOROUGH", m_PropertyInformationData.BOROUGH);
				}

			} 
			
		}
		public virtual int CensusTract
		{ 
     		get
			{
                if (CanAutoLoad("CENSUSTRACT"))
                    LoadByKey();

				return m_PropertyInformationData.CENSUSTRACT;
			} 
			
			set
			{
                if (CanAutoLoad("CENSUSTRACT"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.CENSUSTRACT != value)
				{
					m_PropertyInformationData.SetDirty("CENSUSTRACT");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("CENSUSTRACT");
                    m_PropertyInformationData.CENSUSTRACT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("CENSUSTRACT");
					m_PropertyInformationData.CENSUSTRACT = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("CENSUSTRACT", m_PropertyInformationData.CENSUSTRACT);
				}

			} 
			
		}
		public virtual bool CityOwned
		{ 
     		get
			{
                if (CanAutoLoad("CITYOWNED"))
                    LoadByKey();

				return m_PropertyInformationData.CITYOWNED == "Y";
			} 
			
			set
			{
                if (CanAutoLoad("CITYOWNED"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.CITYOWNED != (value ? "Y" : "N"))
				{
					m_PropertyInformationData.SetDirty("CITYOWNED");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("CITYOWNED");
					m_PropertyInformationData.CITYOWNED = "N";
				}
				else
				{
					m_PropertyInformationData.SetNotNull("CITYOWNED");
					m_PropertyInformationData.CITYOWNED = value ? "Y" : "N";
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("CITYOWNED", m_PropertyInformationData.CITYOWNED);
				}

			} 
			
		}
		public virtual ICounty County
		{ 
     		get
			{
                if (CanAutoLoad("COUNTY"))
                    LoadByKey();

			    Welririx.Core.Result oResult = null;
			    IComponent oChild = null;

				if (m_PropertyInformationData.COUNTY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					// Null by Default, not null
					m_PropertyInformationData.COUNTY = " ";
				    m_PropertyInformationData.SetNotNull("COUNTY");
				}

				oResult = base.GetChild("Welririx.Property.County", "County", ref oChild, true);
    			if (oResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)oChild).Code = m_PropertyInformationData.COUNTY;
				}
				else if (oChild != null)
				{
					m_PropertyInformationData.COUNTY = ((Welririx.Core.Business.IComponentCode)oChild).Code;
					InternalOnPropertyChanged("COUNTY", m_PropertyInformationData.COUNTY);
				}

				return (ICounty)oChild;
			} 
			
			set
			{
                if (CanAutoLoad("COUNTY"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if ((value == null && m_PropertyInformationData.COUNTY != Welririx.Core.Business.NullDefault.StringDefault)
				    || value != null && m_PropertyInformationData.COUNTY != value.Code)
				{
					m_PropertyInformationData.SetDirty("COUNTY");
			    	bIsDirty = true;
				}
				// Check for default.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Property.County", "County");
				    m_PropertyInformationData.COUNTY = " ";
				}
				else
				{
					SetChild("Welririx.Property.County", "County", value);
					m_PropertyInformationData.COUNTY = value.Code;
				}
			    m_PropertyInformationData.SetNotNull("COUNTY");

				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("COUNTY", m_PropertyInformationData.COUNTY);
				}
			} 
			
		}
		public virtual System.DateTime EffectiveDate
		{ 
     		get
			{
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();

				return m_PropertyInformationData.EFFDATE;
			} 
			
			set
			{
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.EFFDATE != value)
				{
					m_PropertyInformationData.SetDirty("EFFDATE");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("EFFDATE");
                    m_PropertyInformationData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("EFFDATE");
					m_PropertyInformationData.EFFDATE = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("EFFDATE", m_PropertyInformationData.EFFDATE);
				}

			} 
			
		}
		public virtual System.DateTime ExpireDate
		{ 
     		get
			{
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();

				return m_PropertyInformationData.EXPDATE;
			} 
			
			set
			{
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.EXPDATE != value)
				{
					m_PropertyInformationData.SetDirty("EXPDATE");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("EXPDATE");
                    m_PropertyInformationData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("EXPDATE");
					m_PropertyInformationData.EXPDATE = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("EXPDATE", m_PropertyInformationData.EXPDATE);
				}

			} 
			
		}
		public virtual int HealthArea
		{ 
     		get
			{
                if (CanAutoLoad("HEALTHAREA"))
                    LoadByKey();

				return m_PropertyInformationData.HEALTHAREA;
			} 
			
			set
			{
                if (CanAutoLoad("HEALTHAREA"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.HEALTHAREA != value)
				{
					m_PropertyInformationData.SetDirty("HEALTHAREA");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("HEALTHAREA");
                    m_PropertyInformationData.HEALTHAREA = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("HEALTHAREA");
					m_PropertyInformationData.HEALTHAREA = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("HEALTHAREA", m_PropertyInformationData.HEALTHAREA);
				}

			} 
			
		}
		public virtual bool IsCurrent
		{ 
     		get
			{
                if (CanAutoLoad("CURRPROP"))
                    LoadByKey();

				return m_PropertyInformationData.CURRPROP == "Y";
			} 
			
			set
			{
                if (CanAutoLoad("CURRPROP"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.CURRPROP != (value ? "Y" : "N"))
				{
					m_PropertyInformationData.SetDirty("CURRPROP");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("CURRPROP");
					m_PropertyInformationData.CURRPROP = "N";
				}
				else
				{
					m_PropertyInformationData.SetNotNull("CURRPROP");
					m_PropertyInformationData.CURRPROP = value ? "Y" : "N";
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("CURRPROP", m_PropertyInformationData.CURRPROP);
				}

			} 
			
		}
		public virtual string LandMark
		{ 
     		get
			{
                if (CanAutoLoad("LANDMARK"))
                    LoadByKey();

				return m_PropertyInformationData.LANDMARK;
			} 
			
			set
			{
                if (CanAutoLoad("LANDMARK"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.LANDMARK != value)
				{
					m_PropertyInformationData.SetDirty("LANDMARK");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("LANDMARK");
                    m_PropertyInformationData.LANDMARK = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("LANDMARK");
					m_PropertyInformationData.LANDMARK = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("LANDMARK", m_PropertyInformationData.LANDMARK);
				}

			} 
			
		}
		public virtual string LegalDescription
		{ 
     		get
			{
                if (CanAutoLoad("LEGALDESC"))
                    LoadByKey();

				return m_PropertyInformationData.LEGALDESC;
			} 
			
			set
			{
                if (CanAutoLoad("LEGALDESC"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.LEGALDESC != value)
				{
					m_PropertyInformationData.SetDirty("LEGALDESC");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("LEGALDESC");
                    m_PropertyInformationData.LEGALDESC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("LEGALDESC");
					m_PropertyInformationData.LEGALDESC = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("LEGALDESC", m_PropertyInformationData.LEGALDESC);
				}

			} 
			
		}
		public virtual string LegalOwner
		{ 
     		get
			{
                if (CanAutoLoad("LEGALOWNER"))
                    LoadByKey();

				return m_PropertyInformationData.LEGALOWNER;
			} 
			
			set
			{
                if (CanAutoLoad("LEGALOWNER"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.LEGALOWNER != value)
				{
					m_PropertyInformationData.SetDirty("LEGALOWNER");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("LEGALOWNER");
                    m_PropertyInformationData.LEGALOWNER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("LEGALOWNER");
					m_PropertyInformationData.LEGALOWNER = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("LEGALOWNER", m_PropertyInformationData.LEGALOWNER);
				}

			} 
			
		}
		public virtual bool Loft
		{ 
     		get
			{
                if (CanAutoLoad("LOFT"))
                    LoadByKey();

				return m_PropertyInformationData.LOFT == "Y";
			} 
			
			set
			{
                if (CanAutoLoad("LOFT"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.LOFT != (value ? "Y" : "N"))
				{
					m_PropertyInformationData.SetDirty("LOFT");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("LOFT");
					m_PropertyInformationData.LOFT = "N";
				}
				else
				{
					m_PropertyInformationData.SetNotNull("LOFT");
					m_PropertyInformationData.LOFT = value ? "Y" : "N";
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("LOFT", m_PropertyInformationData.LOFT);
				}

			} 
			
		}
		public virtual int Lot
		{ 
     		get
			{
                if (CanAutoLoad("LOT"))
                    LoadByKey();

				return m_PropertyInformationData.LOT;
			} 
			
			set
			{
                if (CanAutoLoad("LOT"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.LOT != value)
				{
					m_PropertyInformationData.SetDirty("LOT");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("LOT");
                    m_PropertyInformationData.LOT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("LOT");
					m_PropertyInformationData.LOT = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("LOT", m_PropertyInformationData.LOT);
				}

			} 
			
		}
		public virtual string MapNumber
		{ 
     		get
			{
                if (CanAutoLoad("MAPNUMBER"))
                    LoadByKey();

				return m_PropertyInformationData.MAPNUMBER;
			} 
			
			set
			{
                if (CanAutoLoad("MAPNUMBER"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.MAPNUMBER != value)
				{
					m_PropertyInformationData.SetDirty("MAPNUMBER");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("MAPNUMBER");
                    m_PropertyInformationData.MAPNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("MAPNUMBER");
					m_PropertyInformationData.MAPNUMBER = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("MAPNUMBER", m_PropertyInformationData.MAPNUMBER);
				}

			} 
			
		}
		public virtual string Notes
		{ 
     		get
			{
                if (CanAutoLoad("NOTES"))
                    LoadByKey();

				return m_PropertyInformationData.NOTES;
			} 
			
			set
			{
                if (CanAutoLoad("NOTES"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.NOTES != value)
				{
					m_PropertyInformationData.SetDirty("NOTES");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("NOTES");
                    m_PropertyInformationData.NOTES = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("NOTES");
					m_PropertyInformationData.NOTES = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("NOTES", m_PropertyInformationData.NOTES);
				}

			} 
			
		}
		public virtual string PlanMedia
		{ 
     		get
			{
                if (CanAutoLoad("PLANMEDIA"))
                    LoadByKey();

				return m_PropertyInformationData.PLANMEDIA;
			} 
			
			set
			{
                if (CanAutoLoad("PLANMEDIA"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.PLANMEDIA != value)
				{
					m_PropertyInformationData.SetDirty("PLANMEDIA");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("PLANMEDIA");
                    m_PropertyInformationData.PLANMEDIA = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("PLANMEDIA");
					m_PropertyInformationData.PLANMEDIA = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("PLANMEDIA", m_PropertyInformationData.PLANMEDIA);
				}

			} 
			
		}
		public virtual Welririx.Property.IPropCraneDerrickLinkCollection PropCraneDerrickLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropCraneDerrickLinkCollection", "PropCraneDerrickLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropCraneDerrickLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropCraneDerrickLinkCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IProperty_ParcelCollection Property_Parcels
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.Property_ParcelCollection", "Property_Parcels", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IProperty_ParcelCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IProperty_ParcelCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyAddressLinkCollection PropertyAddressLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyAddressLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyAddressLinkCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyHierarchyCollection PropertyChildren
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyHierarchyCollection", "PropertyChildren", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyHierarchyCollectionBase)oChild).ParentProperty = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyHierarchyCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyConveyanceLinkCollection PropertyConveyanceLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyConveyanceLinkCollection", "PropertyConveyanceLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyConveyanceLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyConveyanceLinkCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyEquipLinkCollection PropertyEquipLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyEquipLinkCollection", "PropertyEquipLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyEquipLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyEquipLinkCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyFacadeLinkCollection PropertyFacadeLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyFacadeLinkCollection", "PropertyFacadeLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyFacadeLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyFacadeLinkCollection)oChild;
			} 
			
		}
		public virtual string PropertyID
		{ 
     		get
			{
                if (CanAutoLoad("PROPID"))
                    LoadByKey();

				return m_PropertyInformationData.PROPID;
			} 
			
			set
			{
                if (CanAutoLoad("PROPID"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.PROPID != value)
				{
					m_PropertyInformationData.SetDirty("PROPID");
			    	bIsDirty = true;

					// Invalidate.
					IsValid = false;

					// Allow it to load a new key if one has not been assigned, but a
					// value has.
					if (IsEmptyValue(value))
					{
					  PropertyKey= NullDefault.IntDefault;
					}
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("PROPID");
                    m_PropertyInformationData.PROPID = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("PROPID");
					m_PropertyInformationData.PROPID = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("PROPID", m_PropertyInformationData.PROPID);
				}

			} 
			
		}
		public virtual Welririx.Incident.IIncidentCollection PropertyIncFK
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Incident.IncidentCollection", "PropertyIncFK", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Incident.IIncidentCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Incident.IIncidentCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyInformationAttachmentCollection PropertyInformationAttachments
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyInformationAttachmentCollection", "PropertyInformationAttachments", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyInformationAttachmentCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyInformationAttachmentCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyInformationContactCollection PropertyInformationContactLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyInformationContactCollection", "PropertyInformationContactLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyInformationContactCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyInformationContactCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyInformationGroupLinkCollection PropertyInformationGroupLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyInformationGroupLinkCollection", "PropertyInformationGroupLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyInformationGroupLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyInformationGroupLinkCollection)oChild;
			} 
			
		}
		public virtual int PropertyKey
		{ 
     		get
			{

				return m_PropertyInformationData.PROPKEY;
			} 
			
			set
			{
				// Only Load dirty components.
				bool bDoLoad = false;
				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.PROPKEY != value)
				{
					m_PropertyInformationData.SetDirty("PROPKEY");
			    	bIsDirty = true;

					// Invalidate.
					IsValid = false;
					IsLoaded = false;
					bDoLoad = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("PROPKEY");
                    m_PropertyInformationData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("PROPKEY");
					m_PropertyInformationData.PROPKEY = value;
				}
				
				if (bDoLoad == true)
				{
					NotifyParent();
                }
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("PROPKEY", m_PropertyInformationData.PROPKEY);
				}

			} 
			
		}
		public virtual Welririx.Property.IPropertyMaterialLinkCollection PropertyMaterialLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyMaterialLinkCollection", "PropertyMaterialLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyMaterialLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyMaterialLinkCollection)oChild;
			} 
			
		}
		public virtual string PropertyName
		{ 
     		get
			{
                if (CanAutoLoad("PROPNAME"))
                    LoadByKey();

				return m_PropertyInformationData.PROPNAME;
			} 
			
			set
			{
                if (CanAutoLoad("PROPNAME"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.PROPNAME != value)
				{
					m_PropertyInformationData.SetDirty("PROPNAME");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("PROPNAME");
                    m_PropertyInformationData.PROPNAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("PROPNAME");
					m_PropertyInformationData.PROPNAME = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("PROPNAME", m_PropertyInformationData.PROPNAME);
				}

			} 
			
		}
		public virtual string PropertyNotes
		{ 
     		get
			{
                if (CanAutoLoad("PROPNOTE"))
                    LoadByKey();

				return m_PropertyInformationData.PROPNOTE;
			} 
			
			set
			{
                if (CanAutoLoad("PROPNOTE"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.PROPNOTE != value)
				{
					m_PropertyInformationData.SetDirty("PROPNOTE");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("PROPNOTE");
                    m_PropertyInformationData.PROPNOTE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("PROPNOTE");
					m_PropertyInformationData.PROPNOTE = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("PROPNOTE", m_PropertyInformationData.PROPNOTE);
				}

			} 
			
		}
		public virtual Welririx.Property.IPropertyOccupancyLinkCollection PropertyOccupancyLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyOccupancyLinkCollection", "PropertyOccupancyLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyOccupancyLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyOccupancyLinkCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyHierarchyCollection PropertyParents
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyHierarchyCollection", "PropertyParents", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyHierarchyCollectionBase)oChild).ChildProperty = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyHierarchyCollection)oChild;
			} 
			
		}
		public virtual Welririx.Property.IPropertyInformationType PropertyType
		{ 
     		get
			{
                if (CanAutoLoad("PROPTYPE"))
                    LoadByKey();

			    Welririx.Core.Result oResult = null;
			    IComponent oChild = null;

				if (m_PropertyInformationData.PROPTYPE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					// Null by Default, not null
					m_PropertyInformationData.PROPTYPE = " ";
				    m_PropertyInformationData.SetNotNull("PROPTYPE");
				}

				oResult = base.GetChild("Welririx.Property.PropertyInformationType", "PropertyType", ref oChild, true);
    			if (oResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)oChild).Code = m_PropertyInformationData.PROPTYPE;
				}
				else if (oChild != null)
				{
					m_PropertyInformationData.PROPTYPE = ((Welririx.Core.Business.IComponentCode)oChild).Code;
					InternalOnPropertyChanged("PROPTYPE", m_PropertyInformationData.PROPTYPE);
				}

				return (Welririx.Property.IPropertyInformationType)oChild;
			} 
			
			set
			{
                if (CanAutoLoad("PROPTYPE"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if ((value == null && m_PropertyInformationData.PROPTYPE != Welririx.Core.Business.NullDefault.StringDefault)
				    || value != null && m_PropertyInformationData.PROPTYPE != value.Code)
				{
					m_PropertyInformationData.SetDirty("PROPTYPE");
			    	bIsDirty = true;
				}
				// Check for default.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Property.PropertyInformationType", "PropertyType");
				    m_PropertyInformationData.PROPTYPE = " ";
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformationType", "PropertyType", value);
					m_PropertyInformationData.PROPTYPE = value.Code;
				}
			    m_PropertyInformationData.SetNotNull("PROPTYPE");

				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("PROPTYPE", m_PropertyInformationData.PROPTYPE);
				}
			} 
			
		}
		public virtual Welririx.Property.IPropertyVesselLinkCollection PropertyVesselLinkLinks
		{ 
     		get
			{
				IComponent oChild = null;
				Welririx.Core.Result oResult = base.GetChild("Welririx.Property.PropertyVesselLinkCollection", "PropertyVesselLinkLinks", ref oChild);
				if (oResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyVesselLinkCollectionBase)oChild).PropertyKey = m_PropertyInformationData.PROPKEY;
				}
				return (Welririx.Property.IPropertyVesselLinkCollection)oChild;
			} 
			
		}
		public virtual string SpecialPlaceName
		{ 
     		get
			{
                if (CanAutoLoad("SPECIALPLACENAME"))
                    LoadByKey();

				return m_PropertyInformationData.SPECIALPLACENAME;
			} 
			
			set
			{
                if (CanAutoLoad("SPECIALPLACENAME"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.SPECIALPLACENAME != value)
				{
					m_PropertyInformationData.SetDirty("SPECIALPLACENAME");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("SPECIALPLACENAME");
                    m_PropertyInformationData.SPECIALPLACENAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("SPECIALPLACENAME");
					m_PropertyInformationData.SPECIALPLACENAME = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("SPECIALPLACENAME", m_PropertyInformationData.SPECIALPLACENAME);
				}

			} 
			
		}
		public virtual Welririx.Property.IPropertyStatus Status
		{ 
     		get
			{
                if (CanAutoLoad("STATUS"))
                    LoadByKey();

			    Welririx.Core.Result oResult = null;
			    IComponent oChild = null;

				if (m_PropertyInformationData.STATUS == Welririx.Core.Business.NullDefault.StringDefault)
				{
					// Null by Default, not null
					m_PropertyInformationData.STATUS = " ";
				    m_PropertyInformationData.SetNotNull("STATUS");
				}

				oResult = base.GetChild("Welririx.Property.PropertyStatus", "Status", ref oChild, true);
    			if (oResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)oChild).Code = m_PropertyInformationData.STATUS;
				}
				else if (oChild != null)
				{
					m_PropertyInformationData.STATUS = ((Welririx.Core.Business.IComponentCode)oChild).Code;
					InternalOnPropertyChanged("STATUS", m_PropertyInformationData.STATUS);
				}

				return (Welririx.Property.IPropertyStatus)oChild;
			} 
			
			set
			{
                if (CanAutoLoad("STATUS"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if ((value == null && m_PropertyInformationData.STATUS != Welririx.Core.Business.NullDefault.StringDefault)
				    || value != null && m_PropertyInformationData.STATUS != value.Code)
				{
					m_PropertyInformationData.SetDirty("STATUS");
			    	bIsDirty = true;
				}
				// Check for default.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Property.PropertyStatus", "Status");
				    m_PropertyInformationData.STATUS = " ";
				}
				else
				{
					SetChild("Welririx.Property.PropertyStatus", "Status", value);
					m_PropertyInformationData.STATUS = value.Code;
				}
			    m_PropertyInformationData.SetNotNull("STATUS");

				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("STATUS", m_PropertyInformationData.STATUS);
				}
			} 
			
		}
		public virtual Welririx.Property.ISubDivision SubDivision
		{ 
     		get
			{
                if (CanAutoLoad("SUBDIVISION"))
                    LoadByKey();

			    Welririx.Core.Result oResult = null;
			    IComponent oChild = null;

				if (m_PropertyInformationData.SUBDIVISION == Welririx.Core.Business.NullDefault.StringDefault)
				{
					// Null by Default, not null
					m_PropertyInformationData.SUBDIVISION = " ";
				    m_PropertyInformationData.SetNotNull("SUBDIVISION");
				}

				oResult = base.GetChild("Welririx.Property.SubDivision", "SubDivision", ref oChild, true);
    			if (oResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)oChild).Code = m_PropertyInformationData.SUBDIVISION;
				}
				else if (oChild != null)
				{
					m_PropertyInformationData.SUBDIVISION = ((Welririx.Core.Business.IComponentCode)oChild).Code;
					InternalOnPropertyChanged("SUBDIVISION", m_PropertyInformationData.SUBDIVISION);
				}

				return (Welririx.Property.ISubDivision)oChild;
			} 
			
			set
			{
                if (CanAutoLoad("SUBDIVISION"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if ((value == null && m_PropertyInformationData.SUBDIVISION != Welririx.Core.Business.NullDefault.StringDefault)
				    || value != null && m_PropertyInformationData.SUBDIVISION != value.Code)
				{
					m_PropertyInformationData.SetDirty("SUBDIVISION");
			    	bIsDirty = true;
				}
				// Check for default.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Property.SubDivision", "SubDivision");
				    m_PropertyInformationData.SUBDIVISION = " ";
				}
				else
				{
					SetChild("Welririx.Property.SubDivision", "SubDivision", value);
					m_PropertyInformationData.SUBDIVISION = value.Code;
				}
			    m_PropertyInformationData.SetNotNull("SUBDIVISION");

				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("SUBDIVISION", m_PropertyInformationData.SUBDIVISION);
				}
			} 
			
		}
		public virtual string TaxBlock
		{ 
     		get
			{
                if (CanAutoLoad("TAXBLOCK"))
                    LoadByKey();

				return m_PropertyInformationData.TAXBLOCK;
			} 
			
			set
			{
                if (CanAutoLoad("TAXBLOCK"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.TAXBLOCK != value)
				{
					m_PropertyInformationData.SetDirty("TAXBLOCK");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("TAXBLOCK");
                    m_PropertyInformationData.TAXBLOCK = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("TAXBLOCK");
					m_PropertyInformationData.TAXBLOCK = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("TAXBLOCK", m_PropertyInformationData.TAXBLOCK);
				}

			} 
			
		}
		public virtual bool TaxExempt
		{ 
     		get
			{
                if (CanAutoLoad("TAXEXEMPT"))
                    LoadByKey();

				return m_PropertyInformationData.TAXEXEMPT == "Y";
			} 
			
			set
			{
                if (CanAutoLoad("TAXEXEMPT"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.TAXEXEMPT != (value ? "Y" : "N"))
				{
					m_PropertyInformationData.SetDirty("TAXEXEMPT");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("TAXEXEMPT");
					m_PropertyInformationData.TAXEXEMPT = "N";
				}
				else
				{
					m_PropertyInformationData.SetNotNull("TAXEXEMPT");
					m_PropertyInformationData.TAXEXEMPT = value ? "Y" : "N";
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("TAXEXEMPT", m_PropertyInformationData.TAXEXEMPT);
				}

			} 
			
		}
		public virtual bool Vacant
		{ 
     		get
			{
                if (CanAutoLoad("VACANT"))
                    LoadByKey();

				return m_PropertyInformationData.VACANT == "Y";
			} 
			
			set
			{
                if (CanAutoLoad("VACANT"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.VACANT != (value ? "Y" : "N"))
				{
					m_PropertyInformationData.SetDirty("VACANT");
			    	bIsDirty = true;
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("VACANT");
					m_PropertyInformationData.VACANT = "N";
				}
				else
				{
					m_PropertyInformationData.SetNotNull("VACANT");
					m_PropertyInformationData.VACANT = value ? "Y" : "N";
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("VACANT", m_PropertyInformationData.VACANT);
				}

			} 
			
		}
		public virtual short Version
		{ 
     		get
			{
                if (CanAutoLoad("VERSION"))
                    LoadByKey();

				return m_PropertyInformationData.VERSION;
			} 
			
			set
			{
                if (CanAutoLoad("VERSION"))
                    LoadByKey();


				
				bool bIsDirty = false;

				// Check for change.
				if (m_PropertyInformationData.VERSION != value)
				{
					m_PropertyInformationData.SetDirty("VERSION");
			    	bIsDirty = true;

					// Invalidate.
					IsValid = false;

					// Allow it to load a new key if one has not been assigned, but a
					// value has.
					if (IsEmptyValue(value))
					{
					  PropertyKey= NullDefault.IntDefault;
					}
				}

				// Check for default.
				if (IsEmptyValue(value))
				{
					m_PropertyInformationData.SetNull("VERSION");
                    m_PropertyInformationData.VERSION = NullDefault.ShortDefault;
				}
				else
				{
					m_PropertyInformationData.SetNotNull("VERSION");
					m_PropertyInformationData.VERSION = value;
				}
				
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("VERSION", m_PropertyInformationData.VERSION);
				}

			} 
			
		}
		/// <summary>
		/// Returns true if ExpireDate is NullDefault.DateTimeDefault or 
		/// if ExpireDate date is greater than or equal to the current date and EffectiveDate is NullDefault.DateTimeDefault or 
		/// if EffectiveDate date is less than or equal to the current date.
		/// Otherwise returns false.
		/// Current date taken from local machine.
		/// </summary>
        public override bool IsEffective
		{
			get
			{
				if (ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
				{
					if (EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
					{
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Returns SystemLicense for this WelririxBizObject
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
        /// <summary>
        /// Returns the underlying Data layer for this class.
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicProtected)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return m_PropertyInformationData;
			}
		}
		#endregion
		#region Overrides for Validation and Data Access methods.
		#region Validation.


        /// <summary>
        /// This method checks all Required fields for this component
        /// </summary>
        /// <returns>IER containing pass or failed message</returns>
	    protected override Welririx.Core.Result CheckAllRequired() 
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oTempResult = Welririx.Core.Result.Success;
			oResult = base.CheckAllRequired();

		    if (IsNull("PROPID"))                           // User Defined Id
		   	{
		   	    oResult = oResult.Add( new Welririx.Core.Result(3772001,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorRequired" , "PropertyID" ,"PropertyInformation" )));
		   	}
		    if (IsNull("PROPKEY")  && this.ComponentStatus != ComponentProcessStatus.Detail) // Primary Key
		   	{
		   	    oResult = oResult.Add( new Welririx.Core.Result(3772002,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorRequired" , "PropertyKey" ,"PropertyInformation" )));
		   	}
		    if (IsNull("VERSION"))                           // IsCurrentSupport
		   	{
		   	    oResult = oResult.Add( new Welririx.Core.Result(3772006,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorRequired" , "Version" ,"PropertyInformation" )));
		   	}
			return oResult;
		}

		/// <summary>
		/// This method checks all children for existence and validity
		/// </summary>
		/// <returns>IER containing all validation errors for this component</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase() 
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oTempResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();

            if (this.County != null)
			{
			  	oTempResult = County.CheckInDatabase();
			   	if (!oTempResult.IsSuccess)
				{
				    oResult = oResult.Add( new Welririx.Core.Result(3772000,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorInvalidRecord","County")));
				    oResult = oResult.Add(oTempResult);
				}
				else if( IsDirty("COUNTY") && ! County.IsEffective && County.IsLoaded)
				{
					oResult = oResult.Add( new Welririx.Core.Result(2029,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorNotEffective","County")));
				}
				else
			    {
			    	County = this.County;
			    }
			}
            if (this.PropertyType != null)
			{
			  	oTempResult = PropertyType.CheckInDatabase();
			   	if (!oTempResult.IsSuccess)
				{
				    oResult = oResult.Add( new Welririx.Core.Result(3772003,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorInvalidRecord","PropertyType")));
				    oResult = oResult.Add(oTempResult);
				}
				else if( IsDirty("PROPTYPE") && ! PropertyType.IsEffective && PropertyType.IsLoaded)
				{
					oResult = oResult.Add( new Welririx.Core.Result(2029,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorNotEffective","PropertyType")));
				}
				else
			    {
			    	PropertyType = this.PropertyType;
			    }
			}
            if (this.Status != null)
			{
			  	oTempResult = Status.CheckInDatabase();
			   	if (!oTempResult.IsSuccess)
				{
				    oResult = oResult.Add( new Welririx.Core.Result(3772004,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorInvalidRecord","Status")));
				    oResult = oResult.Add(oTempResult);
				}
				else if( IsDirty("STATUS") && ! Status.IsEffective && Status.IsLoaded)
				{
					oResult = oResult.Add( new Welririx.Core.Result(2029,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorNotEffective","Status")));
				}
				else
			    {
			    	Status = this.Status;
			    }
			}
            if (this.SubDivision != null)
			{
			  	oTempResult = SubDivision.CheckInDatabase();
			   	if (!oTempResult.IsSuccess)
				{
				    oResult = oResult.Add( new Welririx.Core.Result(3772005,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorInvalidRecord","SubDivision")));
				    oResult = oResult.Add(oTempResult);
				}
				else if( IsDirty("SUBDIVISION") && ! SubDivision.IsEffective && SubDivision.IsLoaded)
				{
					oResult = oResult.Add( new Welririx.Core.Result(2029,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorNotEffective","SubDivision")));
				}
				else
			    {
			    	SubDivision = this.SubDivision;
			    }
			}
			return oResult;
		}
		#endregion
		#region Get/Set for Database Columns.
        /// <summary>
        /// GetDataValue Overrides the default behaviour for a BizEntity object.
        /// <p>Getting a Property:</p>
		/// <p>value = Component.GetProperty("propertyname");</p>
		/// <p>Where "propertyname" is the case sensitive name of the property.</p>
        /// </summary>
        /// <param name="name">Name of column</param>
        /// <returns>Returns value for specified column</returns>
    	public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.ADDBY;
				    break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.ADDDTTM;
				    break;
				case "BLOCK" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.BLOCK;
				    break;
				case "BOROUGH" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.BOROUGH;
				    break;
				case "CENSUSTRACT" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.CENSUSTRACT;
				    break;
				case "CITYOWNED" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.CITYOWNED;
				    break;
				case "COUNTY" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.COUNTY;
				    break;
				case "CURRPROP" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.CURRPROP;
				    break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.EFFDATE;
				    break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.EXPDATE;
				    break;
				case "HEALTHAREA" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.HEALTHAREA;
				    break;
				case "LANDMARK" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.LANDMARK;
				    break;
				case "LEGALDESC" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.LEGALDESC;
				    break;
				case "LEGALDESC_SEARCH" :
				    value = m_PropertyInformationData.LEGALDESC_SEARCH;
				    break;
				case "LEGALOWNER" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.LEGALOWNER;
				    break;
				case "LOFT" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.LOFT;
				    break;
				case "LOT" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.LOT;
				    break;
				case "MAPNUMBER" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.MAPNUMBER;
				    break;
				case "MODBY" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.MODBY;
				    break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.MODDTTM;
				    break;
				case "NOTES" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.NOTES;
				    break;
				case "PLANMEDIA" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.PLANMEDIA;
				    break;
				case "PROPID" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.PROPID;
				    break;
				case "PROPKEY" :
				    value = m_PropertyInformationData.PROPKEY;
				    break;
				case "PROPNAME" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.PROPNAME;
				    break;
				case "PROPNOTE" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.PROPNOTE;
				    break;
				case "PROPTYPE" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.PROPTYPE;
				    break;
				case "SPECIALPLACENAME" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.SPECIALPLACENAME;
				    break;
				case "STATUS" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.STATUS;
				    break;
				case "SUBDIVISION" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.SUBDIVISION;
				    break;
				case "TAXBLOCK" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.TAXBLOCK;
				    break;
				case "TAXEXEMPT" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.TAXEXEMPT;
				    break;
				case "VACANT" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.VACANT;
				    break;
				case "VERSION" :
					if (CanAutoLoad(name))
                        LoadByKey();

				    value = m_PropertyInformationData.VERSION;
				    break;

				default:
				    value =  base.GetDataValue(name);
					break;
			}
			return value;
		}

        #endregion
        #region Content Mgmt Integration
        #region Mandatory Preferences
        #endregion
        #endregion // Content Mgmt Integration
		#region Relationships
		/// <summary>
		/// Returns all Foreign Key Relationships for PropertyInformationBase.
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROPERTYINFORMATION_COUNTY1"))
			{
				CRelation oCRelation = new Welririx.Core.Data.CRelation();
				oCRelation.Name = "FK_PROPERTYINFORMATION_COUNTY";
				oCRelation.FromProdFamAndTable = "Property.PROPERTYINFORMATION";
				oCRelation.FromKey = "COUNTY";
				oCRelation.ToProdFamAndTable = "Property.COUNTY";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID ="PropertyInformationCounty";
				oFKRelationships.Add("FK_PROPERTYINFORMATION_COUNTY1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROPERTYINFORMATION_PKEY1"))
			{
				CRelation oCRelation = new Welririx.Core.Data.CRelation();
				oCRelation.Name = "FK_PROPERTYINFORMATION_PKEY";
				oCRelation.FromProdFamAndTable = "Property.PROPERTYINFORMATION";
				oCRelation.FromKey = "PROPTYPE";
				oCRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATIONTYPE";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID ="PropertyInformationType";
				oFKRelationships.Add("FK_PROPERTYINFORMATION_PKEY1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROPERTYINFORMATION_STATUS1"))
			{
				CRelation oCRelation = new Welririx.Core.Data.CRelation();
				oCRelation.Name = "FK_PROPERTYINFORMATION_STATUS";
				oCRelation.FromProdFamAndTable = "Property.PROPERTYINFORMATION";
				oCRelation.FromKey = "STATUS";
				oCRelation.ToProdFamAndTable = "Property.PROPSTATUS";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID ="PropertyInformationStatus";
				oFKRelationships.Add("FK_PROPERTYINFORMATION_STATUS1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROPERTYINFORMATION_SUBDIV1"))
			{
				CRelation oCRelation = new Welririx.Core.Data.CRelation();
				oCRelation.Name = "FK_PROPERTYINFORMATION_SUBDIV";
				oCRelation.FromProdFamAndTable = "Property.PROPERTYINFORMATION";
				oCRelation.FromKey = "SUBDIVISION";
				oCRelation.ToProdFamAndTable = "Property.SUBDIVISION";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID ="PropertyInformationSubDiv";
				oFKRelationships.Add("FK_PROPERTYINFORMATION_SUBDIV1", oCRelation);
			}
		    return oResult;
		}
		#endregion
		#region SchemaTable
        /// <summary>
        /// Cached SchemaTable (meta-data) for the component.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

		/// <summary>
		/// This method returns the SchemaTable (meta-data) for the component
		/// </summary>
		/// <param name="oTable">SchemaTable to hold meta-data. Set out to null if any error</param>
		/// <returns>Result containing exception information</returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			if (m_SchemaTable == null)
			{
                // begin: write lock
			    lock (m_SchemaTableSync)
			    {
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROPERTYINFORMATION";
						oTable.Owner = "Property";
						oTable.CommonID = "PropertyInformation";
						oTable.ProductFamily = "Property";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Property.PropertyInformation";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
						SchemaColumn oColumn;
						
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "BLOCK";
						oColumn.CommonID = "Block";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BLOCK", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "BOROUGH";
						oColumn.CommonID = "Borough";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BOROUGH", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "CENSUSTRACT";
						oColumn.CommonID = "CensusTract";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CENSUSTRACT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "CITYOWNED";
						oColumn.CommonID = "CityOwned";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("CITYOWNED", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "COUNTY";
						oColumn.CommonID = "County";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.COUNTY";
						oColumn.FKeyAsCommonID = "Property.County";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("COUNTY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "HEALTHAREA";
						oColumn.CommonID = "HealthArea";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("HEALTHAREA", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "CURRPROP";
						oColumn.CommonID = "IsCurrent";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "Y";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("CURRPROP", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LANDMARK";
						oColumn.CommonID = "LandMark";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LANDMARK", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LEGALDESC";
						oColumn.CommonID = "LegalDescription";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LEGALDESC", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LEGALDESC_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LEGALDESC_SEARCH", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LEGALOWNER";
						oColumn.CommonID = "LegalOwner";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LEGALOWNER", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LOFT";
						oColumn.CommonID = "Loft";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("LOFT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "LOT";
						oColumn.CommonID = "Lot";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LOT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "MAPNUMBER";
						oColumn.CommonID = "MapNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 14;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MAPNUMBER", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "NOTES";
						oColumn.CommonID = "Notes";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("NOTES", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PLANMEDIA";
						oColumn.CommonID = "PlanMedia";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PLANMEDIA", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPID";
						oColumn.CommonID = "PropertyID";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 50;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PropertyID");
						oTable.Columns.Add("PROPID", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPKEY";
						oColumn.CommonID = "PropertyKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PROPERTYINFORMATION";
						oTable.PrimaryKeyColl.Add("PROPKEY");
						oTable.Columns.Add("PROPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPNAME";
						oColumn.CommonID = "PropertyName";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PROPNAME", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPNOTE";
						oColumn.CommonID = "PropertyNotes";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PROPNOTE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPTYPE";
						oColumn.CommonID = "PropertyType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.PROPERTYINFORMATIONTYPE";
						oColumn.FKeyAsCommonID = "Property.PropertyInformationType";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("PROPTYPE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "SPECIALPLACENAME";
						oColumn.CommonID = "SpecialPlaceName";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SPECIALPLACENAME", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "STATUS";
						oColumn.CommonID = "Status";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.PROPSTATUS";
						oColumn.FKeyAsCommonID = "Property.PropertyStatus";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("STATUS", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "SUBDIVISION";
						oColumn.CommonID = "SubDivision";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.SUBDIVISION";
						oColumn.FKeyAsCommonID = "Property.SubDivision";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("SUBDIVISION", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "TAXBLOCK";
						oColumn.CommonID = "TaxBlock";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TAXBLOCK", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "TAXEXEMPT";
						oColumn.CommonID = "TaxExempt";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("TAXEXEMPT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "VACANT";
						oColumn.CommonID = "Vacant";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("VACANT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "VERSION";
						oColumn.CommonID = "Version";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Version");
						oTable.Columns.Add("VERSION", oColumn);
				
						m_SchemaTable = oTable;
					}
			    }
                // end: write lock
			}
			oTable = m_SchemaTable;
		    return oResult;
		}
        /// <summary>
        /// Returns the physical table name for the child collection referenced by the FK common id
        /// </summary>
        /// <param name="sFKCommonID">Common ID of a Foreign Key</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("AssetProperties") == 0)
		    {
		    	return "AssetManagement.AssetProperty";
			}
			if(sFKCommonID.CompareTo("PropertyIncFK") == 0)
		    {
		    	return "Incident.Incident";
			}
			if(sFKCommonID.CompareTo("PropCraneDerrickLinks") == 0)
		    {
		    	return "Property.PropCraneDerrickLink";
			}
			if(sFKCommonID.CompareTo("Property_Parcels") == 0)
		    {
		    	return "Property.Property_Parcel";
			}
			if(sFKCommonID.CompareTo("PropertyAddressLinks") == 0)
		    {
		    	return "Property.PropertyAddressLink";
			}
			if(sFKCommonID.CompareTo("PropertyConveyanceLinks") == 0)
		    {
		    	return "Property.PropertyConveyanceLink";
			}
			if(sFKCommonID.CompareTo("PropertyEquipLinks") == 0)
		    {
		    	return "Property.PropertyEquipLink";
			}
			if(sFKCommonID.CompareTo("PropertyFacadeLinks") == 0)
		    {
		    	return "Property.PropertyFacadeLink";
			}
			if(sFKCommonID.CompareTo("PropertyParents") == 0)
		    {
		    	return "Property.PropertyHierarchy";
			}
			if(sFKCommonID.CompareTo("PropertyChildren") == 0)
		    {
		    	return "Property.PropertyHierarchy";
			}
			if(sFKCommonID.CompareTo("PropertyInformationAttachments") == 0)
		    {
		    	return "Property.PropertyInformationAttachment";
			}
			if(sFKCommonID.CompareTo("PropertyInformationContactLinks") == 0)
		    {
		    	return "Property.PropertyInformationContact";
			}
			if(sFKCommonID.CompareTo("PropertyInformationGroupLinks") == 0)
		    {
		    	return "Property.PropertyInformationGroupLink";
			}
			if(sFKCommonID.CompareTo("PropertyMaterialLinks") == 0)
		    {
		    	return "Property.PropertyMaterialLink";
			}
			if(sFKCommonID.CompareTo("PropertyOccupancyLinks") == 0)
		    {
		    	return "Property.PropertyOccupancyLink";
			}
			if(sFKCommonID.CompareTo("PropertyVesselLinkLinks") == 0)
		    {
		    	return "Property.PropertyVesselLink";
			}
			return null;
		}

		/// <summary>
		/// This method returns the SchemaTable for the component, with the parent class columns appended.
		/// </summary>
		/// <returns>Result of loading the SchemaTable</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
		    return oResult;
		}
		#endregion

        #region Set the Property value in the business object directly
		/// <summary>
		/// SetDataValue Overrides the default behaviour for a BizEntity object.
		/// </summary>
		/// <param name="name">Column Name</param>
		/// <param name="value">Column Value</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
		    Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		    switch (name.ToUpper())
			{
				case "ADDBY" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.ADDBY)
				        {
							m_PropertyInformationData.SetDirty("ADDBY");
							m_PropertyInformationData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_PropertyInformationData.ADDBY);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("ADDBY"); else m_PropertyInformationData.SetNotNull("ADDBY");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "ADDDTTM" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.DateTime)
				   	{
						if ((System.DateTime)value != m_PropertyInformationData.ADDDTTM)
				        {
							m_PropertyInformationData.SetDirty("ADDDTTM");
							m_PropertyInformationData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_PropertyInformationData.ADDDTTM);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("ADDDTTM"); else m_PropertyInformationData.SetNotNull("ADDDTTM");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.DateTime", System.Convert.ToString(value)));
				    break;
				case "BLOCK" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.Int32)
				   	{
						if ((int)value != m_PropertyInformationData.BLOCK)
				        {
							m_PropertyInformationData.SetDirty("BLOCK");
							m_PropertyInformationData.BLOCK = (int)value;
							InternalOnPropertyChanged("BLOCK", m_PropertyInformationData.BLOCK);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("BLOCK"); else m_PropertyInformationData.SetNotNull("BLOCK");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.Int32", System.Convert.ToString(value)));
				    break;
				case "BOROUGH" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.BOROUGH)
				        {
							m_PropertyInformationData.SetDirty("BOROUGH");
							m_PropertyInformationData.BOROUGH = (string)value;
							InternalOnPropertyChanged("BOROUGH", m_PropertyInformationData.BOROUGH);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("BOROUGH"); else m_PropertyInformationData.SetNotNull("BOROUGH");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "CENSUSTRACT" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.Int32)
				   	{
						if ((int)value != m_PropertyInformationData.CENSUSTRACT)
				        {
							m_PropertyInformationData.SetDirty("CENSUSTRACT");
							m_PropertyInformationData.CENSUSTRACT = (int)value;
							InternalOnPropertyChanged("CENSUSTRACT", m_PropertyInformationData.CENSUSTRACT);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("CENSUSTRACT"); else m_PropertyInformationData.SetNotNull("CENSUSTRACT");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.Int32", System.Convert.ToString(value)));
				    break;
				case "CITYOWNED" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.CITYOWNED)
				        {
							m_PropertyInformationData.SetDirty("CITYOWNED");
							m_PropertyInformationData.CITYOWNED = (string)value;
							InternalOnPropertyChanged("CITYOWNED", m_PropertyInformationData.CITYOWNED);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("CITYOWNED"); else m_PropertyInformationData.SetNotNull("CITYOWNED");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "COUNTY" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.COUNTY)
				        {
							m_PropertyInformationData.SetDirty("COUNTY");
							m_PropertyInformationData.COUNTY = (string)value;
							InternalOnPropertyChanged("COUNTY", m_PropertyInformationData.COUNTY);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("COUNTY"); else m_PropertyInformationData.SetNotNull("COUNTY");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "CURRPROP" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.CURRPROP)
				        {
							m_PropertyInformationData.SetDirty("CURRPROP");
							m_PropertyInformationData.CURRPROP = (string)value;
							InternalOnPropertyChanged("CURRPROP", m_PropertyInformationData.CURRPROP);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("CURRPROP"); else m_PropertyInformationData.SetNotNull("CURRPROP");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "EFFDATE" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.DateTime)
				   	{
						if ((System.DateTime)value != m_PropertyInformationData.EFFDATE)
				        {
							m_PropertyInformationData.SetDirty("EFFDATE");
							m_PropertyInformationData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", m_PropertyInformationData.EFFDATE);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("EFFDATE"); else m_PropertyInformationData.SetNotNull("EFFDATE");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.DateTime", System.Convert.ToString(value)));
				    break;
				case "EXPDATE" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.DateTime)
				   	{
						if ((System.DateTime)value != m_PropertyInformationData.EXPDATE)
				        {
							m_PropertyInformationData.SetDirty("EXPDATE");
							m_PropertyInformationData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", m_PropertyInformationData.EXPDATE);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("EXPDATE"); else m_PropertyInformationData.SetNotNull("EXPDATE");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.DateTime", System.Convert.ToString(value)));
				    break;
				case "HEALTHAREA" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.Int32)
				   	{
						if ((int)value != m_PropertyInformationData.HEALTHAREA)
				        {
							m_PropertyInformationData.SetDirty("HEALTHAREA");
							m_PropertyInformationData.HEALTHAREA = (int)value;
							InternalOnPropertyChanged("HEALTHAREA", m_PropertyInformationData.HEALTHAREA);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("HEALTHAREA"); else m_PropertyInformationData.SetNotNull("HEALTHAREA");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.Int32", System.Convert.ToString(value)));
				    break;
				case "LANDMARK" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.LANDMARK)
				        {
							m_PropertyInformationData.SetDirty("LANDMARK");
							m_PropertyInformationData.LANDMARK = (string)value;
							InternalOnPropertyChanged("LANDMARK", m_PropertyInformationData.LANDMARK);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("LANDMARK"); else m_PropertyInformationData.SetNotNull("LANDMARK");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "LEGALDESC" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.LEGALDESC)
				        {
							m_PropertyInformationData.SetDirty("LEGALDESC");
							m_PropertyInformationData.LEGALDESC = (string)value;
							InternalOnPropertyChanged("LEGALDESC", m_PropertyInformationData.LEGALDESC);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("LEGALDESC"); else m_PropertyInformationData.SetNotNull("LEGALDESC");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "LEGALDESC_SEARCH" :
					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.LEGALDESC_SEARCH)
				        {
							m_PropertyInformationData.SetDirty("LEGALDESC_SEARCH");
							m_PropertyInformationData.LEGALDESC_SEARCH = (string)value;
							InternalOnPropertyChanged("LEGALDESC_SEARCH", m_PropertyInformationData.LEGALDESC_SEARCH);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("LEGALDESC_SEARCH"); else m_PropertyInformationData.SetNotNull("LEGALDESC_SEARCH");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "LEGALOWNER" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.LEGALOWNER)
				        {
							m_PropertyInformationData.SetDirty("LEGALOWNER");
							m_PropertyInformationData.LEGALOWNER = (string)value;
							InternalOnPropertyChanged("LEGALOWNER", m_PropertyInformationData.LEGALOWNER);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("LEGALOWNER"); else m_PropertyInformationData.SetNotNull("LEGALOWNER");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "LOFT" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.LOFT)
				        {
							m_PropertyInformationData.SetDirty("LOFT");
							m_PropertyInformationData.LOFT = (string)value;
							InternalOnPropertyChanged("LOFT", m_PropertyInformationData.LOFT);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("LOFT"); else m_PropertyInformationData.SetNotNull("LOFT");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "LOT" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.Int32)
				   	{
						if ((int)value != m_PropertyInformationData.LOT)
				        {
							m_PropertyInformationData.SetDirty("LOT");
							m_PropertyInformationData.LOT = (int)value;
							InternalOnPropertyChanged("LOT", m_PropertyInformationData.LOT);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("LOT"); else m_PropertyInformationData.SetNotNull("LOT");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.Int32", System.Convert.ToString(value)));
				    break;
				case "MAPNUMBER" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.MAPNUMBER)
				        {
							m_PropertyInformationData.SetDirty("MAPNUMBER");
							m_PropertyInformationData.MAPNUMBER = (string)value;
							InternalOnPropertyChanged("MAPNUMBER", m_PropertyInformationData.MAPNUMBER);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("MAPNUMBER"); else m_PropertyInformationData.SetNotNull("MAPNUMBER");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "MODBY" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.MODBY)
				        {
							m_PropertyInformationData.SetDirty("MODBY");
							m_PropertyInformationData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_PropertyInformationData.MODBY);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("MODBY"); else m_PropertyInformationData.SetNotNull("MODBY");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "MODDTTM" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.DateTime)
				   	{
						if ((System.DateTime)value != m_PropertyInformationData.MODDTTM)
				        {
							m_PropertyInformationData.SetDirty("MODDTTM");
							m_PropertyInformationData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_PropertyInformationData.MODDTTM);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("MODDTTM"); else m_PropertyInformationData.SetNotNull("MODDTTM");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.DateTime", System.Convert.ToString(value)));
				    break;
				case "NOTES" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.NOTES)
				        {
							m_PropertyInformationData.SetDirty("NOTES");
							m_PropertyInformationData.NOTES = (string)value;
							InternalOnPropertyChanged("NOTES", m_PropertyInformationData.NOTES);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("NOTES"); else m_PropertyInformationData.SetNotNull("NOTES");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "PLANMEDIA" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.PLANMEDIA)
				        {
							m_PropertyInformationData.SetDirty("PLANMEDIA");
							m_PropertyInformationData.PLANMEDIA = (string)value;
							InternalOnPropertyChanged("PLANMEDIA", m_PropertyInformationData.PLANMEDIA);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("PLANMEDIA"); else m_PropertyInformationData.SetNotNull("PLANMEDIA");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "PROPID" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.PROPID)
				        {
							m_PropertyInformationData.SetDirty("PROPID");
							// Invalidate.
							IsValid = false;
							m_PropertyInformationData.PROPID = (string)value;
							InternalOnPropertyChanged("PROPID", m_PropertyInformationData.PROPID);
					  
							// Allow it to load a new key if one has not been assigned, but a
							// value has.
							if (IsEmptyValue(value))
							{
							  	SetDataValue("PROPKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("PROPID"); else m_PropertyInformationData.SetNotNull("PROPID");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "PROPKEY" :
					if (value is System.Int32)
				   	{
						if ((int)value != m_PropertyInformationData.PROPKEY)
				        {
							m_PropertyInformationData.SetDirty("PROPKEY");
							// Invalidate.
							IsValid = false;
							IsLoaded = false;
							m_PropertyInformationData.PROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPKEY", m_PropertyInformationData.PROPKEY);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("PROPKEY"); else m_PropertyInformationData.SetNotNull("PROPKEY");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.Int32", System.Convert.ToString(value)));
				    break;
				case "PROPNAME" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.PROPNAME)
				        {
							m_PropertyInformationData.SetDirty("PROPNAME");
							m_PropertyInformationData.PROPNAME = (string)value;
							InternalOnPropertyChanged("PROPNAME", m_PropertyInformationData.PROPNAME);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("PROPNAME"); else m_PropertyInformationData.SetNotNull("PROPNAME");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "PROPNOTE" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.PROPNOTE)
				        {
							m_PropertyInformationData.SetDirty("PROPNOTE");
							m_PropertyInformationData.PROPNOTE = (string)value;
							InternalOnPropertyChanged("PROPNOTE", m_PropertyInformationData.PROPNOTE);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("PROPNOTE"); else m_PropertyInformationData.SetNotNull("PROPNOTE");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "PROPTYPE" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.PROPTYPE)
				        {
							m_PropertyInformationData.SetDirty("PROPTYPE");
							m_PropertyInformationData.PROPTYPE = (string)value;
							InternalOnPropertyChanged("PROPTYPE", m_PropertyInformationData.PROPTYPE);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("PROPTYPE"); else m_PropertyInformationData.SetNotNull("PROPTYPE");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "SPECIALPLACENAME" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.SPECIALPLACENAME)
				        {
							m_PropertyInformationData.SetDirty("SPECIALPLACENAME");
							m_PropertyInformationData.SPECIALPLACENAME = (string)value;
							InternalOnPropertyChanged("SPECIALPLACENAME", m_PropertyInformationData.SPECIALPLACENAME);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("SPECIALPLACENAME"); else m_PropertyInformationData.SetNotNull("SPECIALPLACENAME");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "STATUS" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.STATUS)
				        {
							m_PropertyInformationData.SetDirty("STATUS");
							m_PropertyInformationData.STATUS = (string)value;
							InternalOnPropertyChanged("STATUS", m_PropertyInformationData.STATUS);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("STATUS"); else m_PropertyInformationData.SetNotNull("STATUS");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "SUBDIVISION" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.SUBDIVISION)
				        {
							m_PropertyInformationData.SetDirty("SUBDIVISION");
							m_PropertyInformationData.SUBDIVISION = (string)value;
							InternalOnPropertyChanged("SUBDIVISION", m_PropertyInformationData.SUBDIVISION);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("SUBDIVISION"); else m_PropertyInformationData.SetNotNull("SUBDIVISION");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "TAXBLOCK" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.TAXBLOCK)
				        {
							m_PropertyInformationData.SetDirty("TAXBLOCK");
							m_PropertyInformationData.TAXBLOCK = (string)value;
							InternalOnPropertyChanged("TAXBLOCK", m_PropertyInformationData.TAXBLOCK);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("TAXBLOCK"); else m_PropertyInformationData.SetNotNull("TAXBLOCK");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "TAXEXEMPT" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.TAXEXEMPT)
				        {
							m_PropertyInformationData.SetDirty("TAXEXEMPT");
							m_PropertyInformationData.TAXEXEMPT = (string)value;
							InternalOnPropertyChanged("TAXEXEMPT", m_PropertyInformationData.TAXEXEMPT);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("TAXEXEMPT"); else m_PropertyInformationData.SetNotNull("TAXEXEMPT");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "VACANT" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.String)
				   	{
						if ((string)value != m_PropertyInformationData.VACANT)
				        {
							m_PropertyInformationData.SetDirty("VACANT");
							m_PropertyInformationData.VACANT = (string)value;
							InternalOnPropertyChanged("VACANT", m_PropertyInformationData.VACANT);
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("VACANT"); else m_PropertyInformationData.SetNotNull("VACANT");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.String", System.Convert.ToString(value)));
				    break;
				case "VERSION" :
            		if (CanAutoLoad(name))
                	    LoadByKey();


					if (value is System.Int16)
				   	{
						if ((System.Int16)value != m_PropertyInformationData.VERSION)
				        {
							m_PropertyInformationData.SetDirty("VERSION");
							// Invalidate.
							IsValid = false;
							m_PropertyInformationData.VERSION = (short)value;
							InternalOnPropertyChanged("VERSION", m_PropertyInformationData.VERSION);
					  
							// Allow it to load a new key if one has not been assigned, but a
							// value has.
							if (IsEmptyValue(value))
							{
							  	SetDataValue("PROPKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) m_PropertyInformationData.SetNull("VERSION"); else m_PropertyInformationData.SetNotNull("VERSION");
				    }
					else oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue" , name ,"System.Int16", System.Convert.ToString(value)));
				    break;
			    default :
			    	oResult = base.SetDataValue(name, value);
			    	break;
			}
		    return oResult;
		}
		#endregion
		#region Set Default Values
		/// <summary>
		/// Set all default values for component.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_PropertyInformationData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_PropertyInformationData.BLOCK = Welririx.Core.Business.NullDefault.IntDefault;
			m_PropertyInformationData.BOROUGH = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.CENSUSTRACT = Welririx.Core.Business.NullDefault.IntDefault;
			m_PropertyInformationData.CITYOWNED = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.COUNTY = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.CURRPROP = "Y";
			m_PropertyInformationData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_PropertyInformationData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_PropertyInformationData.HEALTHAREA = Welririx.Core.Business.NullDefault.IntDefault;
			m_PropertyInformationData.LANDMARK = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.LEGALDESC = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.LEGALOWNER = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.LOFT = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.LOT = Welririx.Core.Business.NullDefault.IntDefault;
			m_PropertyInformationData.MAPNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_PropertyInformationData.NOTES = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.PLANMEDIA = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.PROPID = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_PropertyInformationData.PROPNAME = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.PROPNOTE = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.PROPTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.SPECIALPLACENAME = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.STATUS = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.SUBDIVISION = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.TAXBLOCK = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.TAXEXEMPT = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.VACANT = Welririx.Core.Business.NullDefault.StringDefault;
			m_PropertyInformationData.VERSION = 1;
			base.SetDefaultValues();
		}
		#endregion
		#endregion
		#region Supporting Classes.
		/// <summary>
		/// This class is the strong-typed DataRecord for the component.	
		/// </summary>
		[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PropertyInformationBaseData : ComponentData<PropertyInformationBaseData>
		{
		    /// <summary>
		    /// Public members for this strong typed data class.
		    /// </summary>
		    #region Public DataRecord members.
    		public string ADDBY;
    		public System.DateTime ADDDTTM;
    		public int BLOCK;
    		public string BOROUGH;
    		public int CENSUSTRACT;
    		public string CITYOWNED;
    		public string COUNTY;
    		public string CURRPROP;
    		public System.DateTime EFFDATE;
    		public System.DateTime EXPDATE;
    		public int HEALTHAREA;
    		public string LANDMARK;
    		public string LEGALDESC;
    		public string LEGALDESC_SEARCH;
    		public string LEGALOWNER;
    		public string LOFT;
    		public int LOT;
    		public string MAPNUMBER;
    		public string MODBY;
    		public System.DateTime MODDTTM;
    		public string NOTES;
    		public string PLANMEDIA;
    		public string PROPID;
    		public int PROPKEY;
    		public string PROPNAME;
    		public string PROPNOTE;
    		public string PROPTYPE;
    		public string SPECIALPLACENAME;
    		public string STATUS;
    		public string SUBDIVISION;
    		public string TAXBLOCK;
    		public string TAXEXEMPT;
    		public string VACANT;
    		public short VERSION;
		    #endregion

			/// <summary>
			/// Constructor, sized for the component's 34 columns.
			/// </summary>
			public PropertyInformationBaseData() : base(34)
			{
			}

			/// <summary>
		    /// This method gets a column index for the specified column name.
			/// </summary>
			/// <param name="name">Column name</param>
			/// <returns>Index of the column, or -1 if unknown</returns>
		    public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY" : nIndex = 0; break;
					case "ADDDTTM" : nIndex = 1; break;
					case "BLOCK" : nIndex = 2; break;
					case "BOROUGH" : nIndex = 3; break;
					case "CENSUSTRACT" : nIndex = 4; break;
					case "CITYOWNED" : nIndex = 5; break;
					case "COUNTY" : nIndex = 6; break;
					case "CURRPROP" : nIndex = 7; break;
					case "EFFDATE" : nIndex = 8; break;
					case "EXPDATE" : nIndex = 9; break;
					case "HEALTHAREA" : nIndex = 10; break;
					case "LANDMARK" : nIndex = 11; break;
					case "LEGALDESC" : nIndex = 12; break;
					case "LEGALDESC_SEARCH" : nIndex = 13; break;
					case "LEGALOWNER" : nIndex = 14; break;
					case "LOFT" : nIndex = 15; break;
					case "LOT" : nIndex = 16; break;
					case "MAPNUMBER" : nIndex = 17; break;
					case "MODBY" : nIndex = 18; break;
					case "MODDTTM" : nIndex = 19; break;
					case "NOTES" : nIndex = 20; break;
					case "PLANMEDIA" : nIndex = 21; break;
					case "PROPID" : nIndex = 22; break;
					case "PROPKEY" : nIndex = 23; break;
					case "PROPNAME" : nIndex = 24; break;
					case "PROPNOTE" : nIndex = 25; break;
					case "PROPTYPE" : nIndex = 26; break;
					case "SPECIALPLACENAME" : nIndex = 27; break;
					case "STATUS" : nIndex = 28; break;
					case "SUBDIVISION" : nIndex = 29; break;
					case "TAXBLOCK" : nIndex = 30; break;
					case "TAXEXEMPT" : nIndex = 31; break;
					case "VACANT" : nIndex = 32; break;
					case "VERSION" : nIndex = 33; break;
				}
				return nIndex;
			}

            /// <summary>
            /// Perform a member by member copy. Optimized so call doesn't call down into ComponentData.
            /// </summary>
			/// <param name="from">Source of data</param>
			/// <param name="to">Destination of data</param>
            protected override void Copy(PropertyInformationBaseData from, PropertyInformationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BLOCK = from.BLOCK;
                to.BOROUGH = from.BOROUGH;
                to.CENSUSTRACT = from.CENSUSTRACT;
                to.CITYOWNED = from.CITYOWNED;
                to.COUNTY = from.COUNTY;
                to.CURRPROP = from.CURRPROP;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.HEALTHAREA = from.HEALTHAREA;
                to.LANDMARK = from.LANDMARK;
                to.LEGALDESC = from.LEGALDESC;
                to.LEGALDESC_SEARCH = from.LEGALDESC_SEARCH;
                to.LEGALOWNER = from.LEGALOWNER;
                to.LOFT = from.LOFT;
                to.LOT = from.LOT;
                to.MAPNUMBER = from.MAPNUMBER;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NOTES = from.NOTES;
                to.PLANMEDIA = from.PLANMEDIA;
                to.PROPID = from.PROPID;
                to.PROPKEY = from.PROPKEY;
                to.PROPNAME = from.PROPNAME;
                to.PROPNOTE = from.PROPNOTE;
                to.PROPTYPE = from.PROPTYPE;
                to.SPECIALPLACENAME = from.SPECIALPLACENAME;
                to.STATUS = from.STATUS;
                to.SUBDIVISION = from.SUBDIVISION;
                to.TAXBLOCK = from.TAXBLOCK;
                to.TAXEXEMPT = from.TAXEXEMPT;
                to.VACANT = from.VACANT;
                to.VERSION = from.VERSION;
            }
		}
		#endregion
		
		#region Data
		/// <summary>
		/// Strong typed data record
		/// </summary>
		private PropertyInformationBaseData m_PropertyInformationData = new PropertyInformationBaseData();
		#endregion

	}
}
