-- The ApplicationOption rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_ApplicationOption_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocationOfDataFiles, ConnectionString, LastDatabaseChangeDate, LastBackupFileName, LastCommunication, LastManualBackupDirectory, LastTournamentID, LastTransmittalBatchNo, LastTransmittalDate, TransmittalOption, AddAllAsNew, ImportAverages, ImportMemberships, UpdatePeople, ProductionFTPServer, TestFTPServer, SearchAfterSecondsPassed, LastBowlerAchievementDateBowled, SetupFTPUserID, SetupFTPPassword, HasCreatedWinLABS12TransmittalFile, HasSentWinLABS12TransmittalFile, TestSupportEmail, ProductionSupportEmail
	FROM dbo.ApplicationOption
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
