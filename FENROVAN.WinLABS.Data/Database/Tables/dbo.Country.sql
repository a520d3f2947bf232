-- Countries for addresses.
CREATE TABLE dbo.Country
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_Country PRIMARY KEY,
	Name nvarchar(100) NULL,
	Code nvarchar(10) NULL,
	CodeName nvarchar(100) NULL
);
