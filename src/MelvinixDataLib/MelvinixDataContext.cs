/*
 * Maps one table for LINQ to SQL. MelvinixDataContext opens the database named by the application
 * setting and exposes its customers as a queryable table. Customer is the row class, and its
 * attributes tie each property to a column. Each Customer setter raises PropertyChanging before it
 * stores a new value and PropertyChanged after it. That lets an attached context keep the original
 * values and write back only the rows that changed when SubmitChanges runs.
 */
namespace MelvinixDataLib
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    /// <summary>
    /// The customers of the same database that RifleSureDataContext reads, through the same
    /// connection setting.
    /// </summary>
    [Database(Name = "NewDataSQL")]
    public class MelvinixDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One attribute mapping source is shared by every context instance, so the mapping read
        /// from the attributes is built once rather than once per context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Each new context reads the connection string when it is constructed, so a change to the
        /// setting affects only contexts created afterwards.
        /// </summary>
        public MelvinixDataContext() :
            base(LanroRex.Properties.Settings.Default.NewDataSQLConnectionString,
            MelvinixDataContext.mappingSource)
        {
        }

        public Table<Customer> Customers
        {
            get
            {
                // Queries over this table run only when enumerated, and rows added with
                // InsertOnSubmit reach the database only when SubmitChanges is called.
                return this.GetTable<Customer>();
            }
        }
    }

    /// <summary>
    /// A customer and its banking detail. The customer number is not a key, so several customers
    /// may share one; the banking fields may be null.
    /// </summary>
    [Table(Name = "dbo.Customers")]
    public class Customer : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args object with an empty property name serves every PropertyChanging event, so no
        /// change allocates one. Listeners learn which object is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ID;

        private string _CustomerNumber;

        private string _AccountHolder;

        private string _AccountType;

        private string _Bank;

        private string _BankAccountNumber;

        public Customer()
        {
        }

        /// <summary>
        /// The database generates this value, and AutoSync.OnInsert makes SubmitChanges copy it
        /// back here after an insert, so a stored Customer holds its generated ID once
        /// SubmitChanges returns.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
        IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Assigning the current value raises no events, so it does not mark the row as
                // changed.
                if ((this._ID != value))
                {
                    // Changing must be raised before the assignment: an attached context copies
                    // the row's original values when it hears this event, and SubmitChanges
                    // compares against that copy.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_CustomerNumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string CustomerNumber
        {
            get { return this._CustomerNumber; }
            set
            {
                if ((this._CustomerNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerNumber = value;
                    this.SendPropertyChanged("CustomerNumber");
                }
            }
        }

        [Column(Storage = "_AccountHolder", DbType = "NVarChar(50)")]
        public string AccountHolder
        {
            get { return this._AccountHolder; }
            set
            {
                if ((this._AccountHolder != value))
                {
                    this.SendPropertyChanging();
                    this._AccountHolder = value;
                    this.SendPropertyChanged("AccountHolder");
                }
            }
        }

        [Column(Storage = "_AccountType", DbType = "NVarChar(50)")]
        public string AccountType
        {
            get { return this._AccountType; }
            set
            {
                if ((this._AccountType != value))
                {
                    this.SendPropertyChanging();
                    this._AccountType = value;
                    this.SendPropertyChanged("AccountType");
                }
            }
        }

        [Column(Storage = "_Bank", DbType = "NVarChar(50)")]
        public string Bank
        {
            get { return this._Bank; }
            set
            {
                if ((this._Bank != value))
                {
                    this.SendPropertyChanging();
                    this._Bank = value;
                    this.SendPropertyChanged("Bank");
                }
            }
        }

        [Column(Storage = "_BankAccountNumber", DbType = "NVarChar(50)")]
        public string BankAccountNumber
        {
            get { return this._BankAccountNumber; }
            set
            {
                if ((this._BankAccountNumber != value))
                {
                    this.SendPropertyChanging();
                    this._BankAccountNumber = value;
                    this.SendPropertyChanged("BankAccountNumber");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
