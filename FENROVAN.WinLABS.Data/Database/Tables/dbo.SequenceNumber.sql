-- The last number handed out per table, field and key.
CREATE TABLE dbo.SequenceNumber
(
	ID int IDENTITY(1,1) NOT NULL CONSTRAINT PK_SequenceNumber PRIMARY KEY,
	TableName nvarchar(30) NULL,
	FieldName nvarchar(30) NULL,
	SequenceKey nvarchar(30) NULL,
	LastSequenceNumber bigint NULL
);
