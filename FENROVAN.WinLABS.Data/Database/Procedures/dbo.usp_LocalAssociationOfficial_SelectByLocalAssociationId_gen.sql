-- The LocalAssociationOfficial rows of one LocalAssociationID.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectByLocalAssociationId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE LocalAssociationID = @ID;
END
