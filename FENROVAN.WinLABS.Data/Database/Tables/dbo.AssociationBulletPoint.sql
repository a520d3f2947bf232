-- Keyed by the provider: Save sends a key it made (IdGenerator) and the row is stored under it.
CREATE TABLE dbo.AssociationBulletPoint
(
	ID bigint NOT NULL CONSTRAINT PK_AssociationBulletPoint PRIMARY KEY,
	LocalAssociationId bigint NOT NULL,
	BulletPointId bigint NOT NULL,
	Variable1 nvarchar(100) NULL,
	Variable2 nvarchar(100) NULL,
	Variable3 nvarchar(100) NULL,
	Variable4 nvarchar(100) NULL,
	Variable5 nvarchar(100) NULL,
	Variable6 nvarchar(100) NULL,
	UseFrom datetime NULL,
	UseThrough datetime NULL,
	XmitChangeFlag bit NOT NULL
);
