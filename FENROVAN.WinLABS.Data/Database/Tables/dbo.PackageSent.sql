-- Packages sent to HQ.
CREATE TABLE dbo.PackageSent
(
	ID bigint NOT NULL CONSTRAINT PK_PackageSent PRIMARY KEY,
	LocalAssociationID bigint NOT NULL,
	Topic nvarchar(30) NULL,
	SequenceNo int NULL,
	FileName nvarchar(255) NULL,
	Created datetime NULL,
	Contents nvarchar(40) NULL,
	CSZFileName nvarchar(12) NULL,
	Sent datetime NULL,
	ResponseRequired bit NOT NULL,
	ResponseReceivedID bigint NULL,
	Status smallint NULL,
	Stats nvarchar(100) NULL
);
