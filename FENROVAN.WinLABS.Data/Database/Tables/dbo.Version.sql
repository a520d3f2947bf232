-- The database version; the program lists a database as an association only when it has this table.
CREATE TABLE dbo.Version
(
	ID int IDENTITY(1,1) NOT NULL CONSTRAINT PK_Version PRIMARY KEY,
	VersionNumber nvarchar(255) NULL,
	Status nvarchar(1) NULL,
	DatabaseLock bit NULL
);
