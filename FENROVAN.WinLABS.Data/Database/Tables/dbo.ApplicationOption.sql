-- Program settings kept in the association database (one row).
CREATE TABLE dbo.ApplicationOption
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_ApplicationOption PRIMARY KEY,
	LocationOfDataFiles nvarchar(255) NULL,
	ConnectionString nvarchar(max) NULL,
	LastDatabaseChangeDate datetime NULL,
	LastBackupFileName nvarchar(255) NULL,
	LastCommunication datetime NULL,
	LastManualBackupDirectory nvarchar(255) NULL,
	LastTournamentID bigint NULL,
	LastTransmittalBatchNo bigint NULL,
	LastTransmittalDate datetime NULL,
	TransmittalOption smallint NULL,
	AddAllAsNew bit NOT NULL,
	ImportAverages bit NOT NULL,
	ImportMemberships bit NOT NULL,
	UpdatePeople bit NOT NULL,
	ProductionFTPServer nvarchar(255) NULL,
	TestFTPServer nvarchar(255) NULL,
	SearchAfterSecondsPassed real NULL,
	LastBowlerAchievementDateBowled datetime NULL,
	SetupFTPUserID nvarchar(255) NULL,
	SetupFTPPassword nvarchar(255) NULL,
	HasCreatedWinLABS12TransmittalFile bit NOT NULL,
	HasSentWinLABS12TransmittalFile bit NOT NULL,
	TestSupportEmail nvarchar(255) NULL,
	ProductionSupportEmail nvarchar(255) NULL
);
