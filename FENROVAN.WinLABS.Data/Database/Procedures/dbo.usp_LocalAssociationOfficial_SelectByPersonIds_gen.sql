-- The LocalAssociationOfficial rows whose PersonID is in @IdList.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectByPersonIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE PersonID IN (SELECT IDParameter FROM @IdList);
END
