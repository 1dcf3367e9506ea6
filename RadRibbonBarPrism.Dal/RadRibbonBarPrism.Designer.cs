namespace RadRibbonBarPrism.Dal
{
    #region Contexts
    
    public class RadRibbonBarPrismEntities : global::System.Data.Entity.Core.Objects.ObjectContext
    {
    	#region Private Fields
    
        private global::System.Data.Entity.Core.Objects.ObjectSet<Product> _Products;
        private global::System.Data.Entity.Core.Objects.ObjectSet<ProductType> _ProductTypes;
        private global::System.Data.Entity.Core.Objects.ObjectSet<TaxProduct> _TaxProducts;
        private global::System.Data.Entity.Core.Objects.ObjectSet<Holiday> _Holidays;
        private global::System.Data.Entity.Core.Objects.ObjectSet<HolidayDescription> _HolidayDescriptions;
        private global::System.Data.Entity.Core.Objects.ObjectSet<MajorProfitCenter> _MajorProfitCenters;
        private global::System.Data.Entity.Core.Objects.ObjectSet<ProfitCenter> _ProfitCenters;

        #endregion
        #region Constructors
    
        /// <summary>
        /// Initializes a new RadRibbonBarPrismEntities object using the connection string found in the 'RadRibbonBarPrismEntities' section of the application configuration file.
        /// </summary>
        public RadRibbonBarPrismEntities() : base("name=RadRibbonBarPrismEntities", "RadRibbonBarPrismEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new RadRibbonBarPrismEntities object.
        /// </summary>
        public RadRibbonBarPrismEntities(string connectionString) : base(connectionString, "RadRibbonBarPrismEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new RadRibbonBarPrismEntities object.
        /// </summary>
        public RadRibbonBarPrismEntities(global::System.Data.Entity.Core.EntityClient.EntityConnection connection) : base(connection, "RadRibbonBarPrismEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Product> Products
        {
            get
            {
                if ((this._Products == null))
                {
                    this._Products = base.CreateObjectSet<Product>("Products");
                }
                return this._Products;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ProductType> ProductTypes
        {
            get
            {
                if ((this._ProductTypes == null))
                {
                    this._ProductTypes = base.CreateObjectSet<ProductType>("ProductTypes");
                }
                return this._ProductTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TaxProduct> TaxProducts
        {
            get
            {
                if ((this._TaxProducts == null))
                {
                    this._TaxProducts = base.CreateObjectSet<TaxProduct>("TaxProducts");
                }
                return this._TaxProducts;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Holiday> Holidays
        {
            get
            {
                if ((this._Holidays == null))
                {
                    this._Holidays = base.CreateObjectSet<Holiday>("Holidays");
                }
                return this._Holidays;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<HolidayDescription> HolidayDescriptions
        {
            get
            {
                if ((this._HolidayDescriptions == null))
                {
                    this._HolidayDescriptions = base.CreateObjectSet<HolidayDescription>("HolidayDescriptions");
                }
                return this._HolidayDescriptions;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<MajorProfitCenter> MajorProfitCenters
        {
            get
            {
                if ((this._MajorProfitCenters == null))
                {
                    this._MajorProfitCenters = base.CreateObjectSet<MajorProfitCenter>("MajorProfitCenters");
                }
                return this._MajorProfitCenters;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ProfitCenter> ProfitCenters
        {
            get
            {
                if ((this._ProfitCenters == null))
                {
                    this._ProfitCenters = base.CreateObjectSet<ProfitCenter>("ProfitCenters");
                }
                return this._ProfitCenters;
            }
        }

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the Products EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProductTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProductTypes(ProductType productType)
        {
            base.AddObject("ProductTypes", productType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TaxProducts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTaxProducts(TaxProduct taxProduct)
        {
            base.AddObject("TaxProducts", taxProduct);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Holidays EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHolidays(Holiday holiday)
        {
            base.AddObject("Holidays", holiday);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the HolidayDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHolidayDescriptions(HolidayDescription holidayDescription)
        {
            base.AddObject("HolidayDescriptions", holidayDescription);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MajorProfitCenters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMajorProfitCenters(MajorProfitCenter majorProfitCenter)
        {
            base.AddObject("MajorProfitCenters", majorProfitCenter);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProfitCenters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProfitCenters(ProfitCenter profitCenter)
        {
            base.AddObject("ProfitCenters", profitCenter);
        }

        #endregion

    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RadRibbonBarPrismModel", Name="Holiday")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Holiday : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Private Fields
    
        private int _HolidayId;
        private global::System.DateTime _HolidayDate;
        private int _HolidayDescriptionId;
        private bool _IsNymexHoliday;
        private bool _IsOPISHoliday;
        private bool _IsBankHoliday;
        private global::System.DateTime _ModifiedDate;
        private string _LastChangedBy;

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new Holiday object.
        /// </summary>
        /// <param name="holidayId">Initial value of the HolidayId property.</param>
        /// <param name="holidayDate">Initial value of the HolidayDate property.</param>
        /// <param name="holidayDescriptionId">Initial value of the HolidayDescriptionId property.</param>
        /// <param name="isNymexHoliday">Initial value of the IsNymexHoliday property.</param>
        /// <param name="isOPISHoliday">Initial value of the IsOPISHoliday property.</param>
        /// <param name="isBankHoliday">Initial value of the IsBankHoliday property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="lastChangedBy">Initial value of the LastChangedBy property.</param>
        public static Holiday CreateHoliday(int holidayId, global::System.DateTime holidayDate, int holidayDescriptionId, bool isNymexHoliday, bool isOPISHoliday, bool isBankHoliday, global::System.DateTime modifiedDate, string lastChangedBy)
        {
            Holiday holiday = new Holiday();
            holiday.HolidayId = holidayId;
            holiday.HolidayDate = holidayDate;
            holiday.HolidayDescriptionId = holidayDescriptionId;
            holiday.IsNymexHoliday = isNymexHoliday;
            holiday.IsOPISHoliday = isOPISHoliday;
            holiday.IsBankHoliday = isBankHoliday;
            holiday.ModifiedDate = modifiedDate;
            holiday.LastChangedBy = lastChangedBy;
            return holiday;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HolidayId
        {
            get
            {
                return _HolidayId;
            }
            set
            {
                if (_HolidayId != value)
                {
                    ReportPropertyChanging("HolidayId");
                    _HolidayId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HolidayId");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime HolidayDate
        {
            get
            {
                return _HolidayDate;
            }
            set
            {
                ReportPropertyChanging("HolidayDate");
                _HolidayDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HolidayDate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HolidayDescriptionId
        {
            get
            {
                return _HolidayDescriptionId;
            }
            set
            {
                ReportPropertyChanging("HolidayDescriptionId");
                _HolidayDescriptionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HolidayDescriptionId");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNymexHoliday
        {
            get
            {
                return _IsNymexHoliday;
            }
            set
            {
                ReportPropertyChanging("IsNymexHoliday");
                _IsNymexHoliday = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsNymexHoliday");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOPISHoliday
        {
            get
            {
                return _IsOPISHoliday;
            }
            set
            {
                ReportPropertyChanging("IsOPISHoliday");
                _IsOPISHoliday = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsOPISHoliday");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBankHoliday
        {
            get
            {
                return _IsBankHoliday;
            }
            set
            {
                ReportPropertyChanging("IsBankHoliday");
                _IsBankHoliday = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsBankHoliday");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastChangedBy
        {
            get
            {
                return _LastChangedBy;
            }
            set
            {
                ReportPropertyChanging("LastChangedBy");
                _LastChangedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastChangedBy");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RadRibbonBarPrismModel", "FK_HolidayDescription_Holiday", "HolidayDescription")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HolidayDescription HolidayDescription
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HolidayDescription>("RadRibbonBarPrismModel.FK_HolidayDescription_Holiday", "HolidayDescription").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HolidayDescription>("RadRibbonBarPrismModel.FK_HolidayDescription_Holiday", "HolidayDescription").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<HolidayDescription> HolidayDescriptionReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HolidayDescription>("RadRibbonBarPrismModel.FK_HolidayDescription_Holiday", "HolidayDescription");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HolidayDescription>("RadRibbonBarPrismModel.FK_HolidayDescription_Holiday", "HolidayDescription", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RadRibbonBarPrismModel", Name="HolidayDescription")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class HolidayDescription : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Private Fields
    
        private int _HolidayDescriptionId;
        private string _HolidayDescriptionName;
        private bool _IsActive;
        private global::System.DateTime _ModifiedDate;
        private string _LastChangedBy;

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new HolidayDescription object.
        /// </summary>
        /// <param name="holidayDescriptionId">Initial value of the HolidayDescriptionId property.</param>
        /// <param name="holidayDescriptionName">Initial value of the HolidayDescriptionName property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="lastChangedBy">Initial value of the LastChangedBy property.</param>
        public static HolidayDescription CreateHolidayDescription(int holidayDescriptionId, string holidayDescriptionName, bool isActive, global::System.DateTime modifiedDate, string lastChangedBy)
        {
            HolidayDescription holidayDescription = new HolidayDescription();
            holidayDescription.HolidayDescriptionId = holidayDescriptionId;
            holidayDescription.HolidayDescriptionName = holidayDescriptionName;
            holidayDescription.IsActive = isActive;
            holidayDescription.ModifiedDate = modifiedDate;
            holidayDescription.LastChangedBy = lastChangedBy;
            return holidayDescription;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HolidayDescriptionId
        {
            get
            {
                return _HolidayDescriptionId;
            }
            set
            {
                if (_HolidayDescriptionId != value)
                {
                    ReportPropertyChanging("HolidayDescriptionId");
                    _HolidayDescriptionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HolidayDescriptionId");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HolidayDescriptionName
        {
            get
            {
                return _HolidayDescriptionName;
            }
            set
            {
                ReportPropertyChanging("HolidayDescriptionName");
                _HolidayDescriptionName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("HolidayDescriptionName");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastChangedBy
        {
            get
            {
                return _LastChangedBy;
            }
            set
            {
                ReportPropertyChanging("LastChangedBy");
                _LastChangedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastChangedBy");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RadRibbonBarPrismModel", "FK_HolidayDescription_Holiday", "Holiday")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Holiday> Holidays
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Holiday>("RadRibbonBarPrismModel.FK_HolidayDescription_Holiday", "Holiday");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Holiday>("RadRibbonBarPrismModel.FK_HolidayDescription_Holiday", "Holiday", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RadRibbonBarPrismModel", Name="MajorProfitCenter")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MajorProfitCenter : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Private Fields
    
        private int _MajorProfitCenterId;
        private string _MajorProfitCenterName;
        private bool _IsActive;
        private global::System.DateTime _ModifiedDate;
        private string _LastChangedBy;

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new MajorProfitCenter object.
        /// </summary>
        /// <param name="majorProfitCenterId">Initial value of the MajorProfitCenterId property.</param>
        /// <param name="majorProfitCenterName">Initial value of the MajorProfitCenterName property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="lastChangedBy">Initial value of the LastChangedBy property.</param>
        public static MajorProfitCenter CreateMajorProfitCenter(int majorProfitCenterId, string majorProfitCenterName, bool isActive, global::System.DateTime modifiedDate, string lastChangedBy)
        {
            MajorProfitCenter majorProfitCenter = new MajorProfitCenter();
            majorProfitCenter.MajorProfitCenterId = majorProfitCenterId;
            majorProfitCenter.MajorProfitCenterName = majorProfitCenterName;
            majorProfitCenter.IsActive = isActive;
            majorProfitCenter.ModifiedDate = modifiedDate;
            majorProfitCenter.LastChangedBy = lastChangedBy;
            return majorProfitCenter;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MajorProfitCenterId
        {
            get
            {
                return _MajorProfitCenterId;
            }
            set
            {
                if (_MajorProfitCenterId != value)
                {
                    ReportPropertyChanging("MajorProfitCenterId");
                    _MajorProfitCenterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MajorProfitCenterId");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MajorProfitCenterName
        {
            get
            {
                return _MajorProfitCenterName;
            }
            set
            {
                ReportPropertyChanging("MajorProfitCenterName");
                _MajorProfitCenterName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MajorProfitCenterName");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastChangedBy
        {
            get
            {
                return _LastChangedBy;
            }
            set
            {
                ReportPropertyChanging("LastChangedBy");
                _LastChangedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastChangedBy");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RadRibbonBarPrismModel", "FK_ProfitCenter_MajorProfitCenter", "ProfitCenter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ProfitCenter> ProfitCenters
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProfitCenter>("RadRibbonBarPrismModel.FK_ProfitCenter_MajorProfitCenter", "ProfitCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProfitCenter>("RadRibbonBarPrismModel.FK_ProfitCenter_MajorProfitCenter", "ProfitCenter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RadRibbonBarPrismModel", Name="Product")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Product : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Private Fields
    
        private int _ProductId;
        private string _ProductName;
        private int _ProductTypeId;
        private int _TaxProductId;
        private bool _IsActive;
        private global::System.DateTime _ModifiedDate;
        private string _LastChangedBy;

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="productTypeId">Initial value of the ProductTypeId property.</param>
        /// <param name="taxProductId">Initial value of the TaxProductId property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="lastChangedBy">Initial value of the LastChangedBy property.</param>
        public static Product CreateProduct(int productId, string productName, int productTypeId, int taxProductId, bool isActive, global::System.DateTime modifiedDate, string lastChangedBy)
        {
            Product product = new Product();
            product.ProductId = productId;
            product.ProductName = productName;
            product.ProductTypeId = productTypeId;
            product.TaxProductId = taxProductId;
            product.IsActive = isActive;
            product.ModifiedDate = modifiedDate;
            product.LastChangedBy = lastChangedBy;
            return product;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                if (_ProductId != value)
                {
                    ReportPropertyChanging("ProductId");
                    _ProductId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductId");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                ReportPropertyChanging("ProductName");
                _ProductName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProductName");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductTypeId
        {
            get
            {
                return _ProductTypeId;
            }
            set
            {
                ReportPropertyChanging("ProductTypeId");
                _ProductTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductTypeId");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaxProductId
        {
            get
            {
                return _TaxProductId;
            }
            set
            {
                ReportPropertyChanging("TaxProductId");
                _TaxProductId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxProductId");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastChangedBy
        {
            get
            {
                return _LastChangedBy;
            }
            set
            {
                ReportPropertyChanging("LastChangedBy");
                _LastChangedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastChangedBy");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RadRibbonBarPrismModel", "FK_Product_ProductType", "ProductType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProductType ProductType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("RadRibbonBarPrismModel.FK_Product_ProductType", "ProductType").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("RadRibbonBarPrismModel.FK_Product_ProductType", "ProductType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ProductType> ProductTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("RadRibbonBarPrismModel.FK_Product_ProductType", "ProductType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProductType>("RadRibbonBarPrismModel.FK_Product_ProductType", "ProductType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RadRibbonBarPrismModel", "FK_Product_TaxProduct", "TaxProduct")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TaxProduct TaxProduct
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaxProduct>("RadRibbonBarPrismModel.FK_Product_TaxProduct", "TaxProduct").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaxProduct>("RadRibbonBarPrismModel.FK_Product_TaxProduct", "TaxProduct").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TaxProduct> TaxProductReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaxProduct>("RadRibbonBarPrismModel.FK_Product_TaxProduct", "TaxProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TaxProduct>("RadRibbonBarPrismModel.FK_Product_TaxProduct", "TaxProduct", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
