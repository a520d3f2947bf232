-- Keyed by the provider: Save sends a key it made (IdGenerator) and the row is stored under it.
CREATE TABLE dbo.BulletPoint
(
	ID bigint NOT NULL CONSTRAINT PK_BulletPoint PRIMARY KEY,
	Owner nvarchar(1) NULL,
	NationalCode nvarchar(4) NULL,
	Message1 nvarchar(125) NULL,
	Message2 nvarchar(125) NULL,
	Message3 nvarchar(125) NULL,
	Message4 nvarchar(125) NULL,
	Message5 nvarchar(125) NULL,
	Message6 nvarchar(125) NULL,
	Required bit NOT NULL,
	AvailableFrom datetime NULL,
	AvailableThrough datetime NULL,
	XmitChangeFlag bit NOT NULL,
	SortOrder int NULL
);
