-- One ApplicationOption row by its id.
CREATE PROCEDURE dbo.usp_ApplicationOption_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocationOfDataFiles, ConnectionString, LastDatabaseChangeDate, LastBackupFileName, LastCommunication, LastManualBackupDirectory, LastTournamentID, LastTransmittalBatchNo, LastTransmittalDate, TransmittalOption, AddAllAsNew, ImportAverages, ImportMemberships, UpdatePeople, ProductionFTPServer, TestFTPServer, SearchAfterSecondsPassed, LastBowlerAchievementDateBowled, SetupFTPUserID, SetupFTPPassword, HasCreatedWinLABS12TransmittalFile, HasSentWinLABS12TransmittalFile, TestSupportEmail, ProductionSupportEmail
	FROM dbo.ApplicationOption
	WHERE ID = @ID;
END
