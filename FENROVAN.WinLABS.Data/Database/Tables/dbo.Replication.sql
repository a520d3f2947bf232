-- Check-out state of awards, squads and tournaments.
CREATE TABLE dbo.[Replication]
(
	ID bigint NOT NULL CONSTRAINT PK_Replication PRIMARY KEY,
	ReplicaType nvarchar(1) NULL,
	ReplicaDate datetime NULL,
	AwardsCheckedOutDate datetime NULL,
	AwardsCheckedOutId bigint NULL,
	SquadsCheckedOutDate datetime NULL,
	SquadsCheckedOutId bigint NULL,
	TournamentsCheckedOutDate datetime NULL,
	TournamentsCheckedOutId bigint NULL,
	AwardsCheckedOutBy nvarchar(25) NULL,
	SquadsCheckedOutBy nvarchar(25) NULL,
	TournamentsCheckedOutBy nvarchar(25) NULL
);
