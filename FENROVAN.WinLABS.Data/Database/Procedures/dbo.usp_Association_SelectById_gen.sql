-- One Association row by its id.
CREATE PROCEDURE dbo.usp_Association_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, NationalAffiliation, LocalAssociationNo, LocalAssociationName, State, NationalIDPrefix, AssociationType, NationalID, Password, Affiliate, Status, RecordProcessed, AssociationAddress1, AssociationAddress2, AssociationCity, AssociationState, AssociationZIP, AssociationCountry, AssociationPhone, AssociationFax, AssociationEmail, AssociationWebsite, AssociationStatus, AssociationStatusDate, PresidentName, PresidentAddress1, PresidentAddress2, PresidentCity, PresidentState, PresidentZIP, PresidentCountry, PresidentPhone, PresidentEmail, ManagerName, ManagerAddress1, ManagerAddress2, ManagerCity, ManagerState, ManagerZIP, ManagerCountry, ManagerPhone, ManagerEmail
	FROM dbo.Association
	WHERE ID = @ID;
END
