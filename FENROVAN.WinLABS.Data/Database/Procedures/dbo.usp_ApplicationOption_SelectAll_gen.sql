-- Every ApplicationOption row.
CREATE PROCEDURE dbo.usp_ApplicationOption_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocationOfDataFiles, ConnectionString, LastDatabaseChangeDate, LastBackupFileName, LastCommunication, LastManualBackupDirectory, LastTournamentID, LastTransmittalBatchNo, LastTransmittalDate, TransmittalOption, AddAllAsNew, ImportAverages, ImportMemberships, UpdatePeople, ProductionFTPServer, TestFTPServer, SearchAfterSecondsPassed, LastBowlerAchievementDateBowled, SetupFTPUserID, SetupFTPPassword, HasCreatedWinLABS12TransmittalFile, HasSentWinLABS12TransmittalFile, TestSupportEmail, ProductionSupportEmail
	FROM dbo.ApplicationOption;
END
