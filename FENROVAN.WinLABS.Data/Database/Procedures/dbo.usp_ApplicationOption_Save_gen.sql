-- Inserts or updates one ApplicationOption row; a new row takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_ApplicationOption_Save_gen
	@ID bigint OUTPUT,
	@LocationOfDataFiles nvarchar(255),
	@ConnectionString nvarchar(max),
	@LastDatabaseChangeDate datetime,
	@LastBackupFileName nvarchar(255),
	@LastCommunication datetime,
	@LastManualBackupDirectory nvarchar(255),
	@LastTournamentID bigint,
	@LastTransmittalBatchNo bigint,
	@LastTransmittalDate datetime,
	@TransmittalOption smallint,
	@AddAllAsNew bit,
	@ImportAverages bit,
	@ImportMemberships bit,
	@UpdatePeople bit,
	@ProductionFTPServer nvarchar(255),
	@TestFTPServer nvarchar(255),
	@SearchAfterSecondsPassed real,
	@LastBowlerAchievementDateBowled datetime,
	@SetupFTPUserID nvarchar(255),
	@SetupFTPPassword nvarchar(255),
	@HasCreatedWinLABS12TransmittalFile bit,
	@HasSentWinLABS12TransmittalFile bit,
	@TestSupportEmail nvarchar(255),
	@ProductionSupportEmail nvarchar(255)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.ApplicationOption WHERE ID = @ID)
		UPDATE dbo.ApplicationOption
		SET LocationOfDataFiles = @LocationOfDataFiles,
			ConnectionString = @ConnectionString,
			LastDatabaseChangeDate = @LastDatabaseChangeDate,
			LastBackupFileName = @LastBackupFileName,
			LastCommunication = @LastCommunication,
			LastManualBackupDirectory = @LastManualBackupDirectory,
			LastTournamentID = @LastTournamentID,
			LastTransmittalBatchNo = @LastTransmittalBatchNo,
			LastTransmittalDate = @LastTransmittalDate,
			TransmittalOption = @TransmittalOption,
			AddAllAsNew = @AddAllAsNew,
			ImportAverages = @ImportAverages,
			ImportMemberships = @ImportMemberships,
			UpdatePeople = @UpdatePeople,
			ProductionFTPServer = @ProductionFTPServer,
			TestFTPServer = @TestFTPServer,
			SearchAfterSecondsPassed = @SearchAfterSecondsPassed,
			LastBowlerAchievementDateBowled = @LastBowlerAchievementDateBowled,
			SetupFTPUserID = @SetupFTPUserID,
			SetupFTPPassword = @SetupFTPPassword,
			HasCreatedWinLABS12TransmittalFile = @HasCreatedWinLABS12TransmittalFile,
			HasSentWinLABS12TransmittalFile = @HasSentWinLABS12TransmittalFile,
			TestSupportEmail = @TestSupportEmail,
			ProductionSupportEmail = @ProductionSupportEmail
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.ApplicationOption (LocationOfDataFiles, ConnectionString, LastDatabaseChangeDate, LastBackupFileName, LastCommunication, LastManualBackupDirectory, LastTournamentID, LastTransmittalBatchNo, LastTransmittalDate, TransmittalOption, AddAllAsNew, ImportAverages, ImportMemberships, UpdatePeople, ProductionFTPServer, TestFTPServer, SearchAfterSecondsPassed, LastBowlerAchievementDateBowled, SetupFTPUserID, SetupFTPPassword, HasCreatedWinLABS12TransmittalFile, HasSentWinLABS12TransmittalFile, TestSupportEmail, ProductionSupportEmail)
		VALUES (@LocationOfDataFiles, @ConnectionString, @LastDatabaseChangeDate, @LastBackupFileName, @LastCommunication, @LastManualBackupDirectory, @LastTournamentID, @LastTransmittalBatchNo, @LastTransmittalDate, @TransmittalOption, @AddAllAsNew, @ImportAverages, @ImportMemberships, @UpdatePeople, @ProductionFTPServer, @TestFTPServer, @SearchAfterSecondsPassed, @LastBowlerAchievementDateBowled, @SetupFTPUserID, @SetupFTPPassword, @HasCreatedWinLABS12TransmittalFile, @HasSentWinLABS12TransmittalFile, @TestSupportEmail, @ProductionSupportEmail);
		SET @ID = SCOPE_IDENTITY();
	END
END
