-- The provider sends 0 for a new row and reads the identity back from @ID.
CREATE TABLE dbo.AwardRingDesignTop
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_AwardRingDesignTop PRIMARY KEY,
	DB2AwardId bigint NOT NULL,
	RingDesignTopId bigint NOT NULL
);
