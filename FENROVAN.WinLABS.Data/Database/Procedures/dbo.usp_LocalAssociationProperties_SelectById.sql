-- The association's properties (part of its LocalAssociation row), named as
-- LocalAssociationProperties names them.
CREATE PROCEDURE dbo.usp_LocalAssociationProperties_SelectById
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID,
		AssociationName,
		Address1,
		Address2,
		City,
		State,
		Zip,
		Country,
		Phone,
		Fax,
		Email,
		ActualState,
		AssociationType,
		ABCAssociationNo,
		FENROVANAssociationNo,
		WIBCAssociationNo,
		YABAAssociationNo,
		ABCLastAnnualMeeting,
		FENROVANLastAnnualMeeting,
		WIBCLastAnnualMeeting,
		YABALastAnnualMeeting,
		ABCNextAnnualMeeting,
		FENROVANNextAnnualMeeting,
		WIBCNextAnnualMeeting,
		YABANextAnnualMeeting,
		ABCDelegateWarningGiven,
		FENROVANDelegateWarningGiven,
		WIBCDelegateWarningGiven,
		FENROVANMaximumDelegates,
		FENROVANAdjustedMaximumDelegates,
		ABCBankName,
		FENROVANBankName,
		WIBCBankName,
		YABABankName,
		ABCBondingAmount,
		FENROVANBondingAmount,
		WIBCBondingAmount,
		YABABondingAmount,
		CurrentDues,
		AdultDues,
		YouthDues,
		Officers,
		Directors,
		Vacancies AS DirectorVacancies,
		YouthDirectors,
		TestDatabaseFlag,
		XmitChangeFlag,
		AssociationWebSite AS AssociationWebsite,
		NationalIDPrefix
	FROM dbo.LocalAssociation
	WHERE ID = @ID;
END
