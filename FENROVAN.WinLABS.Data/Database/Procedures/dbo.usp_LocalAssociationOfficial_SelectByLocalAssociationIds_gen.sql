-- The LocalAssociationOfficial rows whose LocalAssociationID is in @IdList.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectByLocalAssociationIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE LocalAssociationID IN (SELECT IDParameter FROM @IdList);
END
