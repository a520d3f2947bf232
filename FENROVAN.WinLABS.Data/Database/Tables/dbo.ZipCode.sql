-- Zip codes with their city, state, country and area code, for the address lookup.
CREATE TABLE dbo.ZipCode
(
	ID bigint NOT NULL CONSTRAINT PK_ZipCode PRIMARY KEY,
	Code nvarchar(10) NULL,
	City nvarchar(20) NULL,
	State nvarchar(2) NULL,
	AreaCode nvarchar(3) NULL,
	Country nvarchar(2) NULL
);
