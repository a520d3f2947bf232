-- Packages received from HQ.
CREATE TABLE dbo.PackageReceived
(
	ID bigint NOT NULL CONSTRAINT PK_PackageReceived PRIMARY KEY,
	LocalAssociationID bigint NOT NULL,
	SCZFileName nvarchar(12) NULL,
	Received datetime NULL,
	Topic nvarchar(30) NULL,
	SequenceNo int NULL,
	FileName nvarchar(255) NULL,
	Processed bit NOT NULL,
	ResultsPrinted datetime NULL,
	Status smallint NULL,
	Subject nvarchar(30) NULL
);
