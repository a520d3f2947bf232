-- The ApplicationOption rows of one LastTournamentID.
CREATE PROCEDURE dbo.usp_ApplicationOption_SelectByLastTournamentId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocationOfDataFiles, ConnectionString, LastDatabaseChangeDate, LastBackupFileName, LastCommunication, LastManualBackupDirectory, LastTournamentID, LastTransmittalBatchNo, LastTransmittalDate, TransmittalOption, AddAllAsNew, ImportAverages, ImportMemberships, UpdatePeople, ProductionFTPServer, TestFTPServer, SearchAfterSecondsPassed, LastBowlerAchievementDateBowled, SetupFTPUserID, SetupFTPPassword, HasCreatedWinLABS12TransmittalFile, HasSentWinLABS12TransmittalFile, TestSupportEmail, ProductionSupportEmail
	FROM dbo.ApplicationOption
	WHERE LastTournamentID = @ID;
END
