-- The provider sends 0 for a new row and reads the identity back from @ID.
CREATE TABLE dbo.RingDesignTop
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_RingDesignTop PRIMARY KEY,
	Code nvarchar(10) NULL,
	Rank smallint NULL,
	Name nvarchar(60) NULL,
	HasPinTop bit NOT NULL
);
