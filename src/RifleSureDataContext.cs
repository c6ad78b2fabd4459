/*
 * Maps three SQL Server tables to LINQ to SQL entity classes through mapping attributes.
 * RifleSureDataContext exposes each table as a Table<T>, and queries and SubmitChanges go through
 * it. It follows the entities' PropertyChanging and PropertyChanged events to track edits.
 * RSInsuredItem points to an RSApplication through PolicyID, and setting its RSApplication
 * property updates both sides of that link. RSConfig is a flat settings row holding contact
 * details and package prices, with no associations.
 */
namespace LanroRex
{
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    /// <summary>
    /// The Database attribute names the database for the mapping; the server actually used comes
    /// from the connection given to whichever constructor runs.
    /// </summary>
    [Database(Name = "NewDataSQL")]
    public class RifleSureDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One attribute mapping source is shared by every context built without an explicit one,
        /// so the metadata read from the entity attributes can be reused across instances.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The parameterless form takes its connection string from application settings.
        /// </summary>
        public RifleSureDataContext() :
            base(LanroRex.Properties.Settings.Default.NewDataSQLConnectionString,
            RifleSureDataContext.mappingSource)
        {
        }

        /// <summary>
        /// Like DataContext itself, this accepts a connection string or a database file path.
        /// </summary>
        public RifleSureDataContext(string connection) :
            base(connection, RifleSureDataContext.mappingSource)
        {
        }

        /// <summary>
        /// Uses a connection supplied by the caller, for example to share one connection with other
        /// data code.
        /// </summary>
        public RifleSureDataContext(IDbConnection connection) :
            base(connection, RifleSureDataContext.mappingSource)
        {
        }

        /// <summary>
        /// These overloads take a custom MappingSource, such as an XML mapping, in place of the
        /// shared attribute source.
        /// </summary>
        public RifleSureDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public RifleSureDataContext(IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the context's Table&lt;T&gt; for the entity type. Queries built on it
        /// run SQL only when they are enumerated.
        /// </summary>
        public Table<RSInsuredItem> RSInsuredItems
        {
            get
            {
                return this.GetTable<RSInsuredItem>();
            }
        }

        public Table<RSConfig> RSConfigs
        {
            get
            {
                return this.GetTable<RSConfig>();
            }
        }

        public Table<RSApplication> RSApplications
        {
            get
            {
                return this.GetTable<RSApplication>();
            }
        }
    }

    /// <summary>
    /// One insured item row, tied to its parent RSApplication through PolicyID. Each setter raises
    /// PropertyChanging before and PropertyChanged after a change, and raises neither when the new
    /// value equals the old one. The context therefore marks the row dirty only on real edits.
    /// </summary>
    [Table(Name = "dbo.RSInsuredItems")]
    public class RSInsuredItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// These shared args carry an empty property name, because the change tracker only needs to
        /// know that some member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ID;

        private int _PolicyID;

        private string _InsuredItem;

        private double _InsuredValue;

        private double _PolicyPremium;

        /// <summary>
        /// Holds the parent application reference. HasLoadedOrAssignedValue tells whether the
        /// parent has been fetched or set, and the PolicyID setter checks it.
        /// </summary>
        private EntityRef<RSApplication> _RSApplication;

        public RSInsuredItem()
        {
            // Starts with no loaded or assigned parent.
            this._RSApplication = default(EntityRef<RSApplication>);
        }

        /// <summary>
        /// Identity primary key filled in by the database. AutoSync.OnInsert copies the generated
        /// value back after SubmitChanges inserts the row, so a new item reads 0 until then.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
        IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_PolicyID", DbType = "Int NOT NULL")]
        public int PolicyID
        {
            get { return this._PolicyID; }
            set
            {
                if ((this._PolicyID != value))
                {
                    // Once a parent is loaded or assigned, PolicyID must agree with it. Changing
                    // the key directly would contradict the reference, so callers must change
                    // RSApplication instead.
                    if (this._RSApplication.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PolicyID = value;
                    this.SendPropertyChanged("PolicyID");
                }
            }
        }

        [Column(Storage = "_InsuredItem", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string InsuredItem
        {
            get { return this._InsuredItem; }
            set
            {
                if ((this._InsuredItem != value))
                {
                    this.SendPropertyChanging();
                    this._InsuredItem = value;
                    this.SendPropertyChanged("InsuredItem");
                }
            }
        }

        /// <summary>
        /// Stored as SQL float, so amounts carry binary floating-point rounding.
        /// </summary>
        [Column(Storage = "_InsuredValue", DbType = "Float NOT NULL")]
        public double InsuredValue
        {
            get { return this._InsuredValue; }
            set
            {
                if ((this._InsuredValue != value))
                {
                    this.SendPropertyChanging();
                    this._InsuredValue = value;
                    this.SendPropertyChanged("InsuredValue");
                }
            }
        }

        [Column(Storage = "_PolicyPremium", DbType = "Float NOT NULL")]
        public double PolicyPremium
        {
            get { return this._PolicyPremium; }
            set
            {
                if ((this._PolicyPremium != value))
                {
                    this.SendPropertyChanging();
                    this._PolicyPremium = value;
                    this.SendPropertyChanged("PolicyPremium");
                }
            }
        }

        /// <summary>
        /// This is the foreign-key side of the link: PolicyID on this row matches ID on
        /// RSApplication.
        /// </summary>
        [Association(Name = "RSApplication_RSInsuredItem", Storage = "_RSApplication", ThisKey = "PolicyID", OtherKey = "ID", IsForeignKey = true)]
        public RSApplication RSApplication
        {
            get { return this._RSApplication.Entity; }
            set
            {
                RSApplication previousValue = this._RSApplication.Entity;
                // Proceeds when the parent differs or nothing has been loaded or assigned yet.
                // Assigning null to a fresh item therefore still runs and marks the reference as
                // assigned.
                if (((previousValue != value)
                            || (this._RSApplication.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detaches from the old parent first: the reference is cleared, then this item
                    // leaves that parent's RSInsuredItems collection.
                    if ((previousValue != null))
                    {
                        this._RSApplication.Entity = null;
                        previousValue.RSInsuredItems.Remove(this);
                    }
                    this._RSApplication.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new parent's collection and writes its ID straight into the
                        // field, bypassing the PolicyID setter's exception. For example, a parent
                        // with ID 7 leaves PolicyID at 7, and assigning null resets it to 0.
                        value.RSInsuredItems.Add(this);
                        this._PolicyID = value.ID;
                    }
                    else
                    {
                        this._PolicyID = default(int);
                    }
                    this.SendPropertyChanged("RSApplication");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each change with the shared empty args, which lets the context keep the
        /// original values for update tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after a change with the property name, which data bindings and the context use to
        /// see what changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Settings row with branch and contact details, customer account fields, fixed premiums for
    /// packages A to C, and a percentage for package D. It has no associations, and its setters
    /// follow the same change-only notification pattern as RSInsuredItem.
    /// </summary>
    [Table(Name = "dbo.RSConfig")]
    public class RSConfig : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ID;

        private string _RSBranchName;

        private string _RSContactPerson;

        private string _RSeMail;

        private string _RSTel;

        private double _PackageAPremium;

        private double _PackageBPremium;

        private double _PackageCPremium;

        private double _PackageDPercentage;

        private string _RSCustomerAccount;

        private string _RSCustomerName;

        public RSConfig()
        {
        }

        /// <summary>
        /// Identity key assigned by the database on insert and copied back by AutoSync.OnInsert.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
        IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) and NOT NULL are checked only by the database when the row is written; the
        /// setter itself accepts any length and null.
        /// </summary>
        [Column(Storage = "_RSBranchName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string RSBranchName
        {
            get { return this._RSBranchName; }
            set
            {
                if ((this._RSBranchName != value))
                {
                    this.SendPropertyChanging();
                    this._RSBranchName = value;
                    this.SendPropertyChanged("RSBranchName");
                }
            }
        }

        [Column(Storage = "_RSContactPerson", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string RSContactPerson
        {
            get { return this._RSContactPerson; }
            set
            {
                if ((this._RSContactPerson != value))
                {
                    this.SendPropertyChanging();
                    this._RSContactPerson = value;
                    this.SendPropertyChanged("RSContactPerson");
                }
            }
        }

        [Column(Storage = "_RSeMail", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string RSeMail
        {
            get { return this._RSeMail; }
            set
            {
                if ((this._RSeMail != value))
                {
                    this.SendPropertyChanging();
                    this._RSeMail = value;
                    this.SendPropertyChanged("RSeMail");
                }
            }
        }

        [Column(Storage = "_RSTel", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string RSTel
        {
            get { return this._RSTel; }
            set
            {
                if ((this._RSTel != value))
                {
                    this.SendPropertyChanging();
                    this._RSTel = value;
                    this.SendPropertyChanged("RSTel");
                }
            }
        }

        [Column(Storage = "_PackageAPremium", DbType = "Float NOT NULL")]
        public double PackageAPremium
        {
            get { return this._PackageAPremium; }
            set
            {
                if ((this._PackageAPremium != value))
                {
                    this.SendPropertyChanging();
                    this._PackageAPremium = value;
                    this.SendPropertyChanged("PackageAPremium");
                }
            }
        }

        [Column(Storage = "_PackageBPremium", DbType = "Float NOT NULL")]
        public double PackageBPremium
        {
            get { return this._PackageBPremium; }
            set
            {
                if ((this._PackageBPremium != value))
                {
                    this.SendPropertyChanging();
                    this._PackageBPremium = value;
                    this.SendPropertyChanged("PackageBPremium");
                }
            }
        }

        [Column(Storage = "_PackageCPremium", DbType = "Float NOT NULL")]
        public double PackageCPremium
        {
            get { return this._PackageCPremium; }
            set
            {
                if ((this._PackageCPremium != value))
                {
                    this.SendPropertyChanging();
                    this._PackageCPremium = value;
                    this.SendPropertyChanged("PackageCPremium");
                }
            }
        }

        /// <summary>
        /// Unlike the A to C fields, which hold premium amounts, this holds a percentage. The
        /// mapping does not fix its scale, so both 5 and 0.05 can be stored.
        /// </summary>
        [Column(Storage = "_PackageDPercentage", DbType = "Float NOT NULL")]
        public double PackageDPercentage
        {
            get { return this._PackageDPercentage; }
            set
            {
                if ((this._PackageDPercentage != value))
                {
                    this.SendPropertyChanging();
                    this._PackageDPercentage = value;
                    this.SendPropertyChanged("PackageDPercentage");
                }
            }
        }

        [Column(Storage = "_RSCustomerAccount", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string RSCustomerAccount
        {
            get { return this._RSCustomerAccount; }
            set
            {
                if ((this._RSCustomerAccount != value))
                {
                    this.SendPropertyChanging();
                    this._RSCustomerAccount = value;
                    this.SendPropertyChanged("RSCustomerAccount");
                }
            }
        }

        [Column(Storage = "_RSCustomerName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string RSCustomerName
        {
            get { return this._RSCustomerName; }
            set
            {
                if ((this._RSCustomerName != value))
                {
                    this.SendPropertyChanging();
                    this._RSCustomerName = value;
                    this.SendPropertyChanged("RSCustomerName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies before each change so the context can record original values while change
        /// tracking is on.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Reports the changed property by name after the new value is stored.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
