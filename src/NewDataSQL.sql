-- The NewDataSQL database: its four tables, as the LINQ to SQL mappings name them, for the
-- SQLite file that stands in for SQL Server here (see README.md).

CREATE TABLE RSApplication (
    ID INTEGER PRIMARY KEY,
    ApplicationDate DATETIME NOT NULL,
    CustomerNumber NVARCHAR(20) NOT NULL,
    FullName NVARCHAR NOT NULL,
    Surname NVARCHAR NOT NULL,
    Gender NVARCHAR(5) NOT NULL,
    Occupation NVARCHAR(50) NOT NULL,
    DOB DATETIME,
    IDNumber NCHAR(15) NOT NULL,
    PostalAdress NVARCHAR NOT NULL,
    PostalCode NCHAR(10) NOT NULL,
    PhysicalAddress NVARCHAR NOT NULL,
    PhysicalPostalCode NCHAR(10) NOT NULL,
    TelephoneNumber NCHAR(20) NOT NULL,
    FaxNumber NCHAR(20) NOT NULL,
    CellNumber NCHAR(20) NOT NULL,
    EMail NVARCHAR NOT NULL,
    InceptionDate DATETIME NOT NULL,
    Bank NVARCHAR(50) NOT NULL,
    Branch NVARCHAR(50) NOT NULL,
    BranchCode NCHAR(10) NOT NULL,
    BankAccountNumber NVARCHAR(50) NOT NULL,
    BankAccountHolder NVARCHAR(50) NOT NULL,
    BankAccountType NVARCHAR(50) NOT NULL,
    PaymentFrequency NVARCHAR(50) NOT NULL,
    DebitDate DATETIME NOT NULL,
    SignatureAccountHolder IMAGE NOT NULL,
    GeneralOneYN BIT NOT NULL,
    GeneralOneResponse NVARCHAR NOT NULL,
    GeneralTwoYN BIT NOT NULL,
    GeneralTwoResponse NVARCHAR NOT NULL,
    GeneralThreeYN BIT NOT NULL,
    GeneralThreeResponse NVARCHAR NOT NULL,
    GeneralFourYN BIT NOT NULL,
    GeneralFourResponse NVARCHAR NOT NULL,
    GeneralFiveYN BIT NOT NULL,
    GeneralFiveResponse NVARCHAR NOT NULL,
    PackageA BIT NOT NULL,
    PackageB BIT NOT NULL,
    PackageC BIT NOT NULL,
    PackageD BIT NOT NULL,
    NeedCover BIT NOT NULL,
    PackageInsureValue FLOAT NOT NULL,
    PackageDPremium FLOAT NOT NULL,
    PackagePremium FLOAT NOT NULL,
    AdditionalItemsValue FLOAT NOT NULL,
    AdditionalItemsPremium FLOAT NOT NULL,
    TotalMontlyPremium FLOAT NOT NULL,
    SignaturePolicyholder IMAGE NOT NULL,
    PolicyEMailed BIT NOT NULL,
    LastCommisionPaidDate DATETIME NOT NULL,
    PolicyRejected BIT NOT NULL,
    PolicyCancelled BIT NOT NULL,
    DatePolicyCancelled DATETIME NOT NULL,
    GeneralPHYN BIT NOT NULL,
    DebitDay INT NOT NULL,
    SAPSStationLicenseIssued NVARCHAR NOT NULL,
    ByUser NVARCHAR(50) NOT NULL
);

CREATE TABLE RSInsuredItems (
    ID INTEGER PRIMARY KEY,
    PolicyID INT NOT NULL,
    InsuredItem NVARCHAR NOT NULL,
    InsuredValue FLOAT NOT NULL,
    PolicyPremium FLOAT NOT NULL
);

CREATE TABLE RSConfig (
    ID INTEGER PRIMARY KEY,
    RSBranchName NVARCHAR(50) NOT NULL,
    RSContactPerson NVARCHAR(50) NOT NULL,
    RSeMail NVARCHAR NOT NULL,
    RSTel NVARCHAR(50) NOT NULL,
    PackageAPremium FLOAT NOT NULL,
    PackageBPremium FLOAT NOT NULL,
    PackageCPremium FLOAT NOT NULL,
    PackageDPercentage FLOAT NOT NULL,
    RSCustomerAccount NVARCHAR(50) NOT NULL,
    RSCustomerName NVARCHAR NOT NULL
);

CREATE TABLE Customers (
    ID INTEGER PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NOT NULL,
    AccountHolder NVARCHAR(50),
    AccountType NVARCHAR(50),
    Bank NVARCHAR(50),
    BankAccountNumber NVARCHAR(50)
);
