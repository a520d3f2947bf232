-- The LocalAssociation rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_LocalAssociation_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, AssociationName, Address1, Address2, City, State, Zip, Phone, Fax, Email, ActualState, ABCAssociationNo, WIBCAssociationNo, YABAAssociationNo, NationalIDPrefix, DefaultAverageYear, DefaultAverageSeasons, DefaultAverageMinGames, CheckAverageMath, DefaultZip, DefaultGender, DefaultAreaCode, DefaultExportFormat, FinalAverageNote, MembershipValidationNote, LastTransmittalBatchNo, TestDatabaseFlag, XmitChangeFlag, DisableZipCodeLookup, DefaultStartingField, MembershipProgram, AgeAsOf, LastDatabaseChangeDate, LastTransmittalDate, LastCommunication, MostRecentMembershipDeleteDate, ResyncNeeded, AcceptsCreditCards, OldestDataNotInATransmittal, OldestDataNotSent, TransmittalWarningsGiven, DateToSendDatabaseBackup, AssociationType, ABCLastAnnualMeeting, ABCNextAnnualMeeting, ABCBankName, ABCBondingAmount, ABCMaximumDelegates, ABCAdjustedMaximumDelegates, WIBCLastAnnualMeeting, WIBCNextAnnualMeeting, WIBCBankName, WIBCBondingAmount, WIBCMaximumDelegates, WIBCAdjustedMaximumDelegates, YABALastAnnualMeeting, YABANextAnnualMeeting, YABABankName, YABABondingAmount, ABCDelegateWarningGiven, WIBCDelegateWarningGiven, DefaultCountry, Country, TournamentCopy, FENROVANAssociationNo, FENROVANLastAnnualMeeting, FENROVANNextAnnualMeeting, FENROVANDelegateWarningGiven, FENROVANBankName, FENROVANBondingAmount, FENROVANMaximumDelegates, FENROVANAdjustedMaximumDelegates, CurrentDues, FENROVANStatus, ProcessAsABC, ProcessAsWIBC, ProcessAsYABA, AdultDues, YouthDues, Officers, Directors, Vacancies, YouthDirectors, AssociationWebSite, IsFantasyDoubles
	FROM dbo.LocalAssociation
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
