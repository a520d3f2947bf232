-- The officials of the association: a person in a role for a span of dates.
CREATE TABLE dbo.LocalAssociationOfficial
(
	ID bigint NOT NULL CONSTRAINT PK_LocalAssociationOfficial PRIMARY KEY,
	LocalAssociationID bigint NOT NULL,
	PersonID bigint NOT NULL,
	Affiliation nvarchar(255) NULL,
	XmitChangeFlag bit NOT NULL,
	GoodFromDate datetime NULL,
	GoodThroughDate datetime NULL,
	CosignerFromDate datetime NULL,
	CosignerThroughDate datetime NULL,
	DelegateOfficerRole bit NOT NULL,
	ElectedOnDate datetime NULL,
	Role nvarchar(255) NULL,
	IsYouth bit NOT NULL
);
