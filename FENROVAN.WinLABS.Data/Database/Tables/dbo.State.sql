-- States and provinces, each in a country.
CREATE TABLE dbo.State
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_State PRIMARY KEY,
	Name nvarchar(100) NULL,
	Code nvarchar(10) NULL,
	CountryID bigint NOT NULL
);
