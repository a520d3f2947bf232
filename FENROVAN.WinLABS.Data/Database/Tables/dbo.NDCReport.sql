-- The changes a received package made (object, field, before and after).
CREATE TABLE dbo.NDCReport
(
	ID bigint NOT NULL CONSTRAINT PK_NDCReport PRIMARY KEY,
	PackageReceived bigint NOT NULL,
	Object nvarchar(50) NULL,
	Field nvarchar(50) NULL,
	BeforeImport nvarchar(max) NULL,
	AfterImport nvarchar(max) NULL,
	SequenceNo int NULL,
	ObjectID uniqueidentifier NULL
);
