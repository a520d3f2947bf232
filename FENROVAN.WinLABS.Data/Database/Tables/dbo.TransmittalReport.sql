-- The lines of the report printed for a transmittal batch.
CREATE TABLE dbo.TransmittalReport
(
	ID int IDENTITY(1,1) NOT NULL CONSTRAINT PK_TransmittalReport PRIMARY KEY,
	LastTransmittalBatchNo int NOT NULL,
	RecordType nvarchar(10) NULL,
	CenterName nvarchar(50) NULL,
	LeagueID bigint NOT NULL,
	LeagueName nvarchar(50) NULL,
	TotalDuesToNational real NULL,
	DuesSentToNational real NULL,
	NationalIDPrefix smallint NOT NULL,
	NationalIDSuffix int NOT NULL,
	LastName nvarchar(50) NULL,
	FirstName nvarchar(50) NULL,
	MiddleInit nvarchar(1) NULL,
	Lineage nvarchar(4) NULL,
	ProductID bigint NULL,
	ProductOwner nvarchar(50) NULL,
	ProductName nvarchar(50) NULL,
	NewOrUpdate nvarchar(50) NULL,
	TransactionType nvarchar(50) NULL,
	NationalDues real NULL,
	StateDues real NULL
);
