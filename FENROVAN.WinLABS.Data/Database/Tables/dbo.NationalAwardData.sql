-- The provider sends 0 for a new row and reads the identity back from @ID.
CREATE TABLE dbo.NationalAwardData
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_NationalAwardData PRIMARY KEY,
	AwardId bigint NULL,
	NationalCode nvarchar(6) NULL,
	IsPersonalizable bit NOT NULL,
	IsUpgradable bit NOT NULL,
	IsPersonalizableJacket bit NOT NULL,
	IsPendant bit NOT NULL,
	IsMileStonePin bit NOT NULL,
	IsMileStoneEmblem bit NOT NULL,
	IsMileStoneMedallion bit NOT NULL,
	IsSeniorEmblem bit NOT NULL,
	RingSizeDivisor tinyint NULL
);
