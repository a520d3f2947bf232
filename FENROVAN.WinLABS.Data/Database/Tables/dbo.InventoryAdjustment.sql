-- Keyed by the provider: Save sends a key it made (IdGenerator) and the row is stored under it.
CREATE TABLE dbo.InventoryAdjustment
(
	ID bigint NOT NULL CONSTRAINT PK_InventoryAdjustment PRIMARY KEY,
	AwardID bigint NULL,
	AdjustmentDate datetime NOT NULL,
	Quantity int NULL,
	Reason nvarchar(100) NULL,
	Signature nvarchar(50) NULL,
	AdjustedOnOrderQty bit NOT NULL,
	Type nvarchar(1) NULL,
	XmitChangeFlag bit NOT NULL
);
