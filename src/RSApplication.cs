/*
 * Maps one row of the dbo.RSApplication table to a LINQ to SQL entity holding a customer's
 * personal, contact and bank details, five yes/no questions with text responses, package choices,
 * premium amounts, two signature images and policy status flags. Every column property has the
 * same setter: it compares the new value with its backing field and, only when they differ, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. A
 * DataContext that tracks the entity relies on these notifications to learn which objects have
 * changed before SubmitChanges. The RSInsuredItems collection holds child rows whose PolicyID
 * equals this ID, and its attach and detach callbacks set each child's back-reference, so both
 * sides of the association stay in step.
 */
#pragma warning disable 1591

namespace LanroRex {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name on the column attributes below, each column name is taken from the property
	/// name, so renaming a property (even an oddly spelled one such as PostalAdress or
	/// TotalMontlyPremium) changes which database column it binds to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RSApplication")]
	public class RSApplication : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no object is allocated per assignment; listeners learn only that this entity
		/// is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a new object until the row is inserted and the database-assigned identity is
		/// copied back.
		/// </summary>
		private int _ID;
		
		private System.DateTime _ApplicationDate;
		
		private string _CustomerNumber;
		
		private string _FullName;
		
		private string _Surname;
		
		private string _Gender;
		
		private string _Occupation;
		
		private System.Nullable<System.DateTime> _DOB;
		
		private string _IDNumber;
		
		private string _PostalAdress;
		
		private string _PostalCode;
		
		private string _PhysicalAddress;
		
		private string _PhysicalPostalCode;
		
		private string _TelephoneNumber;
		
		private string _FaxNumber;
		
		private string _CellNumber;
		
		private string _EMail;
		
		private System.DateTime _InceptionDate;
		
		private string _Bank;
		
		private string _Branch;
		
		private string _BranchCode;
		
		private string _BankAccountNumber;
		
		private string _BankAccountHolder;
		
		private string _BankAccountType;
		
		private string _PaymentFrequency;
		
		private System.DateTime _DebitDate;
		
		private System.Data.Linq.Binary _SignatureAccountHolder;
		
		private bool _GeneralOneYN;
		
		private string _GeneralOneResponse;
		
		private bool _GeneralTwoYN;
		
		private string _GeneralTwoResponse;
		
		private bool _GeneralThreeYN;
		
		private string _GeneralThreeResponse;
		
		private bool _GeneralFourYN;
		
		private string _GeneralFourResponse;
		
		private bool _GeneralFiveYN;
		
		private string _GeneralFiveResponse;
		
		private bool _PackageA;
		
		private bool _PackageB;
		
		private bool _PackageC;
		
		private bool _PackageD;
		
		private bool _NeedCover;
		
		private double _PackageInsureValue;
		
		private double _PackageDPremium;
		
		private double _PackagePremium;
		
		private double _AdditionalItemsValue;
		
		private double _AdditionalItemsPremium;
		
		private double _TotalMontlyPremium;
		
		private System.Data.Linq.Binary _SignaturePolicyholder;
		
		private bool _PolicyEMailed;
		
		private System.DateTime _LastCommisionPaidDate;
		
		private bool _PolicyRejected;
		
		private bool _PolicyCancelled;
		
		private System.DateTime _DatePolicyCancelled;
		
		private bool _GeneralPHYN;
		
		private int _DebitDay;
		
		private string _SAPSStationLicenseIssued;
		
		private string _ByUser;
		
		private EntitySet<RSInsuredItem> _RSInsuredItems;

        /// <summary>
        /// The EntitySet must be created here, because the RSInsuredItems getter returns the field
        /// as is and its setter calls Assign on it, so either would fail on a null field.
        /// </summary>
        public RSApplication()
		{
			// The two callbacks run whenever an item is added to or removed from the set, which is
			// how each child's RSApplication reference is kept in line with the collection.
			this._RSInsuredItems = new EntitySet<RSInsuredItem>(new Action<RSInsuredItem>(this.attach_RSInsuredItems), new Action<RSInsuredItem>(this.detach_RSInsuredItems));
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this identity on insert
		/// and LINQ to SQL reads it back into _ID; children linked through RSInsuredItems match on
		/// this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The inequality check makes assigning the current value a no-op: if ID is already
				// 5, setting 5 raises neither event, so the entity is not marked as changed.
				if ((this._ID != value))
				{
					// PropertyChanging is raised before the field is written so a change tracker
					// that snapshots the entity at this moment still sees the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// A DateTime is never null, so an unassigned value is DateTime.MinValue, which lies below
		/// the range of the SQL DateTime type; callers must assign a real date before submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationDate", DbType="DateTime NOT NULL")]
		public System.DateTime ApplicationDate
		{
			get
			{
				return this._ApplicationDate;
			}
			set
			{
				if ((this._ApplicationDate != value))
				{
					this.SendPropertyChanging();
					this._ApplicationDate = value;
					this.SendPropertyChanged("ApplicationDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so the mapping treats a null string here as
		/// invalid; the column holds at most 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string CustomerNumber
		{
			get
			{
				return this._CustomerNumber;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// string from another instance raises no events.
				if ((this._CustomerNumber != value))
				{
					this.SendPropertyChanging();
					this._CustomerNumber = value;
					this.SendPropertyChanged("CustomerNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this.SendPropertyChanging();
					this._Surname = value;
					this.SendPropertyChanged("Surname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
				if ((this._Gender != value))
				{
					this.SendPropertyChanging();
					this._Gender = value;
					this.SendPropertyChanged("Gender");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Occupation", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Occupation
		{
			get
			{
				return this._Occupation;
			}
			set
			{
				if ((this._Occupation != value))
				{
					this.SendPropertyChanging();
					this._Occupation = value;
					this.SendPropertyChanged("Occupation");
				}
			}
		}
		
		/// <summary>
		/// The only nullable date in this entity; Nullable comparison treats null against null as
		/// equal and null against a date as different, so clearing or first setting DOB raises the
		/// events once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="DateTime")]
		public System.Nullable<System.DateTime> DOB
		{
			get
			{
				return this._DOB;
			}
			set
			{
				if ((this._DOB != value))
				{
					this.SendPropertyChanging();
					this._DOB = value;
					this.SendPropertyChanged("DOB");
				}
			}
		}
		
		/// <summary>
		/// NChar(15) is fixed length, so the database pads shorter values with spaces; a value read
		/// back can therefore carry trailing spaces and differ from the unpadded string first
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDNumber", DbType="NChar(15) NOT NULL", CanBeNull=false)]
		public string IDNumber
		{
			get
			{
				return this._IDNumber;
			}
			set
			{
				if ((this._IDNumber != value))
				{
					this.SendPropertyChanging();
					this._IDNumber = value;
					this.SendPropertyChanged("IDNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalAdress", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string PostalAdress
		{
			get
			{
				return this._PostalAdress;
			}
			set
			{
				if ((this._PostalAdress != value))
				{
					this.SendPropertyChanging();
					this._PostalAdress = value;
					this.SendPropertyChanged("PostalAdress");
				}
			}
		}
		
		/// <summary>
		/// Fixed-length NChar(10), padded with spaces the same way as IDNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhysicalAddress", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string PhysicalAddress
		{
			get
			{
				return this._PhysicalAddress;
			}
			set
			{
				if ((this._PhysicalAddress != value))
				{
					this.SendPropertyChanging();
					this._PhysicalAddress = value;
					this.SendPropertyChanged("PhysicalAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhysicalPostalCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string PhysicalPostalCode
		{
			get
			{
				return this._PhysicalPostalCode;
			}
			set
			{
				if ((this._PhysicalPostalCode != value))
				{
					this.SendPropertyChanging();
					this._PhysicalPostalCode = value;
					this.SendPropertyChanged("PhysicalPostalCode");
				}
			}
		}
		
		/// <summary>
		/// NChar(20) column, so stored numbers come back padded with spaces up to 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneNumber", DbType="NChar(20) NOT NULL", CanBeNull=false)]
		public string TelephoneNumber
		{
			get
			{
				return this._TelephoneNumber;
			}
			set
			{
				if ((this._TelephoneNumber != value))
				{
					this.SendPropertyChanging();
					this._TelephoneNumber = value;
					this.SendPropertyChanged("TelephoneNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxNumber", DbType="NChar(20) NOT NULL", CanBeNull=false)]
		public string FaxNumber
		{
			get
			{
				return this._FaxNumber;
			}
			set
			{
				if ((this._FaxNumber != value))
				{
					this.SendPropertyChanging();
					this._FaxNumber = value;
					this.SendPropertyChanged("FaxNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellNumber", DbType="NChar(20) NOT NULL", CanBeNull=false)]
		public string CellNumber
		{
			get
			{
				return this._CellNumber;
			}
			set
			{
				if ((this._CellNumber != value))
				{
					this.SendPropertyChanging();
					this._CellNumber = value;
					this.SendPropertyChanged("CellNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string EMail
		{
			get
			{
				return this._EMail;
			}
			set
			{
				if ((this._EMail != value))
				{
					this.SendPropertyChanging();
					this._EMail = value;
					this.SendPropertyChanged("EMail");
				}
			}
		}
		
		/// <summary>
		/// Like ApplicationDate, this non-nullable DateTime must hold a date within the SQL
		/// DateTime range when the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InceptionDate", DbType="DateTime NOT NULL")]
		public System.DateTime InceptionDate
		{
			get
			{
				return this._InceptionDate;
			}
			set
			{
				if ((this._InceptionDate != value))
				{
					this.SendPropertyChanging();
					this._InceptionDate = value;
					this.SendPropertyChanged("InceptionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Bank
		{
			get
			{
				return this._Bank;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Branch
		{
			get
			{
				return this._Branch;
			}
			set
			{
				if ((this._Branch != value))
				{
					this.SendPropertyChanging();
					this._Branch = value;
					this.SendPropertyChanged("Branch");
				}
			}
		}
		
		/// <summary>
		/// Fixed-length NChar(10), so values read back may carry trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string BranchCode
		{
			get
			{
				return this._BranchCode;
			}
			set
			{
				if ((this._BranchCode != value))
				{
					this.SendPropertyChanging();
					this._BranchCode = value;
					this.SendPropertyChanged("BranchCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BankAccountNumber
		{
			get
			{
				return this._BankAccountNumber;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountHolder", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BankAccountHolder
		{
			get
			{
				return this._BankAccountHolder;
			}
			set
			{
				if ((this._BankAccountHolder != value))
				{
					this.SendPropertyChanging();
					this._BankAccountHolder = value;
					this.SendPropertyChanged("BankAccountHolder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BankAccountType
		{
			get
			{
				return this._BankAccountType;
			}
			set
			{
				if ((this._BankAccountType != value))
				{
					this.SendPropertyChanging();
					this._BankAccountType = value;
					this.SendPropertyChanged("BankAccountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentFrequency", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PaymentFrequency
		{
			get
			{
				return this._PaymentFrequency;
			}
			set
			{
				if ((this._PaymentFrequency != value))
				{
					this.SendPropertyChanging();
					this._PaymentFrequency = value;
					this.SendPropertyChanged("PaymentFrequency");
				}
			}
		}
		
		/// <summary>
		/// A full date stored separately from the integer DebitDay; nothing in this class derives
		/// one from the other or keeps them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitDate", DbType="DateTime NOT NULL")]
		public System.DateTime DebitDate
		{
			get
			{
				return this._DebitDate;
			}
			set
			{
				if ((this._DebitDate != value))
				{
					this.SendPropertyChanging();
					this._DebitDate = value;
					this.SendPropertyChanged("DebitDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this image column out of the optimistic concurrency check,
		/// since SQL Server cannot compare image values in a WHERE clause; a concurrent change to
		/// it is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignatureAccountHolder", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SignatureAccountHolder
		{
			get
			{
				return this._SignatureAccountHolder;
			}
			set
			{
				// Binary defines == and != over its byte contents, so assigning a new Binary
				// holding identical bytes raises no events.
				if ((this._SignatureAccountHolder != value))
				{
					this.SendPropertyChanging();
					this._SignatureAccountHolder = value;
					this.SendPropertyChanged("SignatureAccountHolder");
				}
			}
		}
		
		/// <summary>
		/// First of five flag-and-response pairs (One to Five); nothing in this class requires a
		/// response to be filled only when its flag is true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralOneYN", DbType="Bit NOT NULL")]
		public bool GeneralOneYN
		{
			get
			{
				return this._GeneralOneYN;
			}
			set
			{
				if ((this._GeneralOneYN != value))
				{
					this.SendPropertyChanging();
					this._GeneralOneYN = value;
					this.SendPropertyChanged("GeneralOneYN");
				}
			}
		}
		
		/// <summary>
		/// Being NOT NULL, the response must be at least an empty string even when the matching
		/// flag is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralOneResponse", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string GeneralOneResponse
		{
			get
			{
				return this._GeneralOneResponse;
			}
			set
			{
				if ((this._GeneralOneResponse != value))
				{
					this.SendPropertyChanging();
					this._GeneralOneResponse = value;
					this.SendPropertyChanged("GeneralOneResponse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralTwoYN", DbType="Bit NOT NULL")]
		public bool GeneralTwoYN
		{
			get
			{
				return this._GeneralTwoYN;
			}
			set
			{
				if ((this._GeneralTwoYN != value))
				{
					this.SendPropertyChanging();
					this._GeneralTwoYN = value;
					this.SendPropertyChanged("GeneralTwoYN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralTwoResponse", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string GeneralTwoResponse
		{
			get
			{
				return this._GeneralTwoResponse;
			}
			set
			{
				if ((this._GeneralTwoResponse != value))
				{
					this.SendPropertyChanging();
					this._GeneralTwoResponse = value;
					this.SendPropertyChanged("GeneralTwoResponse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralThreeYN", DbType="Bit NOT NULL")]
		public bool GeneralThreeYN
		{
			get
			{
				return this._GeneralThreeYN;
			}
			set
			{
				if ((this._GeneralThreeYN != value))
				{
					this.SendPropertyChanging();
					this._GeneralThreeYN = value;
					this.SendPropertyChanged("GeneralThreeYN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralThreeResponse", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string GeneralThreeResponse
		{
			get
			{
				return this._GeneralThreeResponse;
			}
			set
			{
				if ((this._GeneralThreeResponse != value))
				{
					this.SendPropertyChanging();
					this._GeneralThreeResponse = value;
					this.SendPropertyChanged("GeneralThreeResponse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralFourYN", DbType="Bit NOT NULL")]
		public bool GeneralFourYN
		{
			get
			{
				return this._GeneralFourYN;
			}
			set
			{
				if ((this._GeneralFourYN != value))
				{
					this.SendPropertyChanging();
					this._GeneralFourYN = value;
					this.SendPropertyChanged("GeneralFourYN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralFourResponse", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string GeneralFourResponse
		{
			get
			{
				return this._GeneralFourResponse;
			}
			set
			{
				if ((this._GeneralFourResponse != value))
				{
					this.SendPropertyChanging();
					this._GeneralFourResponse = value;
					this.SendPropertyChanged("GeneralFourResponse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralFiveYN", DbType="Bit NOT NULL")]
		public bool GeneralFiveYN
		{
			get
			{
				return this._GeneralFiveYN;
			}
			set
			{
				if ((this._GeneralFiveYN != value))
				{
					this.SendPropertyChanging();
					this._GeneralFiveYN = value;
					this.SendPropertyChanged("GeneralFiveYN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralFiveResponse", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string GeneralFiveResponse
		{
			get
			{
				return this._GeneralFiveResponse;
			}
			set
			{
				if ((this._GeneralFiveResponse != value))
				{
					this.SendPropertyChanging();
					this._GeneralFiveResponse = value;
					this.SendPropertyChanged("GeneralFiveResponse");
				}
			}
		}
		
		/// <summary>
		/// PackageA through PackageD are independent bits; this class does not stop several
		/// packages being selected at once or none at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageA", DbType="Bit NOT NULL")]
		public bool PackageA
		{
			get
			{
				return this._PackageA;
			}
			set
			{
				if ((this._PackageA != value))
				{
					this.SendPropertyChanging();
					this._PackageA = value;
					this.SendPropertyChanged("PackageA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageB", DbType="Bit NOT NULL")]
		public bool PackageB
		{
			get
			{
				return this._PackageB;
			}
			set
			{
				if ((this._PackageB != value))
				{
					this.SendPropertyChanging();
					this._PackageB = value;
					this.SendPropertyChanged("PackageB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageC", DbType="Bit NOT NULL")]
		public bool PackageC
		{
			get
			{
				return this._PackageC;
			}
			set
			{
				if ((this._PackageC != value))
				{
					this.SendPropertyChanging();
					this._PackageC = value;
					this.SendPropertyChanged("PackageC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageD", DbType="Bit NOT NULL")]
		public bool PackageD
		{
			get
			{
				return this._PackageD;
			}
			set
			{
				if ((this._PackageD != value))
				{
					this.SendPropertyChanging();
					this._PackageD = value;
					this.SendPropertyChanged("PackageD");
				}
			}
		}
		
		/// <summary>
		/// Stored on its own; no code here links it to the package flags or premium amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NeedCover", DbType="Bit NOT NULL")]
		public bool NeedCover
		{
			get
			{
				return this._NeedCover;
			}
			set
			{
				if ((this._NeedCover != value))
				{
					this.SendPropertyChanging();
					this._NeedCover = value;
					this.SendPropertyChanged("NeedCover");
				}
			}
		}
		
		/// <summary>
		/// SQL Float is an 8-byte floating-point type, matching double, so values round-trip
		/// without loss.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageInsureValue", DbType="Float NOT NULL")]
		public double PackageInsureValue
		{
			get
			{
				return this._PackageInsureValue;
			}
			set
			{
				// Because NaN is never equal to itself, assigning NaN when NaN is already stored
				// still raises both events.
				if ((this._PackageInsureValue != value))
				{
					this.SendPropertyChanging();
					this._PackageInsureValue = value;
					this.SendPropertyChanged("PackageInsureValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageDPremium", DbType="Float NOT NULL")]
		public double PackageDPremium
		{
			get
			{
				return this._PackageDPremium;
			}
			set
			{
				if ((this._PackageDPremium != value))
				{
					this.SendPropertyChanging();
					this._PackageDPremium = value;
					this.SendPropertyChanged("PackageDPremium");
				}
			}
		}
		
		/// <summary>
		/// Like every premium and value field, this is stored as assigned; nothing in this class
		/// computes it from the package flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackagePremium", DbType="Float NOT NULL")]
		public double PackagePremium
		{
			get
			{
				return this._PackagePremium;
			}
			set
			{
				if ((this._PackagePremium != value))
				{
					this.SendPropertyChanging();
					this._PackagePremium = value;
					this.SendPropertyChanged("PackagePremium");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalItemsValue", DbType="Float NOT NULL")]
		public double AdditionalItemsValue
		{
			get
			{
				return this._AdditionalItemsValue;
			}
			set
			{
				if ((this._AdditionalItemsValue != value))
				{
					this.SendPropertyChanging();
					this._AdditionalItemsValue = value;
					this.SendPropertyChanged("AdditionalItemsValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalItemsPremium", DbType="Float NOT NULL")]
		public double AdditionalItemsPremium
		{
			get
			{
				return this._AdditionalItemsPremium;
			}
			set
			{
				if ((this._AdditionalItemsPremium != value))
				{
					this.SendPropertyChanging();
					this._AdditionalItemsPremium = value;
					this.SendPropertyChanged("AdditionalItemsPremium");
				}
			}
		}
		
		/// <summary>
		/// No code in this class sums PackagePremium, PackageDPremium or AdditionalItemsPremium
		/// into this total; whatever value is assigned is what gets saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMontlyPremium", DbType="Float NOT NULL")]
		public double TotalMontlyPremium
		{
			get
			{
				return this._TotalMontlyPremium;
			}
			set
			{
				if ((this._TotalMontlyPremium != value))
				{
					this.SendPropertyChanging();
					this._TotalMontlyPremium = value;
					this.SendPropertyChanged("TotalMontlyPremium");
				}
			}
		}
		
		/// <summary>
		/// Same mapping as SignatureAccountHolder: a NOT NULL image excluded from concurrency
		/// checks, with Binary equality comparing byte contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignaturePolicyholder", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SignaturePolicyholder
		{
			get
			{
				return this._SignaturePolicyholder;
			}
			set
			{
				if ((this._SignaturePolicyholder != value))
				{
					this.SendPropertyChanging();
					this._SignaturePolicyholder = value;
					this.SendPropertyChanged("SignaturePolicyholder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PolicyEMailed", DbType="Bit NOT NULL")]
		public bool PolicyEMailed
		{
			get
			{
				return this._PolicyEMailed;
			}
			set
			{
				if ((this._PolicyEMailed != value))
				{
					this.SendPropertyChanging();
					this._PolicyEMailed = value;
					this.SendPropertyChanged("PolicyEMailed");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, so a date inside the SQL DateTime range must be present even before any
		/// commission has been paid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCommisionPaidDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastCommisionPaidDate
		{
			get
			{
				return this._LastCommisionPaidDate;
			}
			set
			{
				if ((this._LastCommisionPaidDate != value))
				{
					this.SendPropertyChanging();
					this._LastCommisionPaidDate = value;
					this.SendPropertyChanged("LastCommisionPaidDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PolicyRejected", DbType="Bit NOT NULL")]
		public bool PolicyRejected
		{
			get
			{
				return this._PolicyRejected;
			}
			set
			{
				if ((this._PolicyRejected != value))
				{
					this.SendPropertyChanging();
					this._PolicyRejected = value;
					this.SendPropertyChanged("PolicyRejected");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PolicyCancelled", DbType="Bit NOT NULL")]
		public bool PolicyCancelled
		{
			get
			{
				return this._PolicyCancelled;
			}
			set
			{
				if ((this._PolicyCancelled != value))
				{
					this.SendPropertyChanging();
					this._PolicyCancelled = value;
					this.SendPropertyChanged("PolicyCancelled");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so some valid date must be stored here even while
		/// PolicyCancelled is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePolicyCancelled", DbType="DateTime NOT NULL")]
		public System.DateTime DatePolicyCancelled
		{
			get
			{
				return this._DatePolicyCancelled;
			}
			set
			{
				if ((this._DatePolicyCancelled != value))
				{
					this.SendPropertyChanging();
					this._DatePolicyCancelled = value;
					this.SendPropertyChanged("DatePolicyCancelled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralPHYN", DbType="Bit NOT NULL")]
		public bool GeneralPHYN
		{
			get
			{
				return this._GeneralPHYN;
			}
			set
			{
				if ((this._GeneralPHYN != value))
				{
					this.SendPropertyChanging();
					this._GeneralPHYN = value;
					this.SendPropertyChanged("GeneralPHYN");
				}
			}
		}
		
		/// <summary>
		/// Plain integer with no range check here; any int, including 0 or a negative number, is
		/// accepted and saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitDay", DbType="Int NOT NULL")]
		public int DebitDay
		{
			get
			{
				return this._DebitDay;
			}
			set
			{
				if ((this._DebitDay != value))
				{
					this.SendPropertyChanging();
					this._DebitDay = value;
					this.SendPropertyChanged("DebitDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAPSStationLicenseIssued", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SAPSStationLicenseIssued
		{
			get
			{
				return this._SAPSStationLicenseIssued;
			}
			set
			{
				if ((this._SAPSStationLicenseIssued != value))
				{
					this.SendPropertyChanging();
					this._SAPSStationLicenseIssued = value;
					this.SendPropertyChanged("SAPSStationLicenseIssued");
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters by the column type and required to be non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByUser", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ByUser
		{
			get
			{
				return this._ByUser;
			}
			set
			{
				if ((this._ByUser != value))
				{
					this.SendPropertyChanging();
					this._ByUser = value;
					this.SendPropertyChanged("ByUser");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey join this entity's ID to each child's PolicyID, making this the
		/// parent side of the association; the set is loaded from children whose PolicyID equals
		/// ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RSApplication_RSInsuredItem", Storage="_RSInsuredItems", ThisKey="ID", OtherKey="PolicyID")]
		public EntitySet<RSInsuredItem> RSInsuredItems
		{
			get
			{
				return this._RSInsuredItems;
			}
			set
			{
				// Assign replaces the set's contents rather than the set itself, so removed items
				// go through detach_RSInsuredItems and added ones through attach_RSInsuredItems;
				// this setter raises no property events of its own.
				this._RSInsuredItems.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any mapped field changes, and also
		/// when a child is attached or detached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Carries the name of the property that changed; not raised by the attach and detach
		/// callbacks or by the RSInsuredItems setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check means an entity with no subscribers, such as one not yet attached to a
		/// DataContext, sets values without raising anything or failing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this allocates new event arguments on every call so
		/// each one carries its property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added; raising PropertyChanging first lets a
		/// tracker record this parent as modified before the child's back-reference is pointed at
		/// it.
		/// </summary>
		private void attach_RSInsuredItems(RSInsuredItem entity)
		{
			this.SendPropertyChanging();
			entity.RSApplication = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed; it clears the child's back-reference so
		/// the child no longer points at this application, and leaves the child's other values as
		/// they are.
		/// </summary>
		private void detach_RSInsuredItems(RSInsuredItem entity)
		{
			this.SendPropertyChanging();
			entity.RSApplication = null;
		}
	}
}
#pragma warning restore 1591
