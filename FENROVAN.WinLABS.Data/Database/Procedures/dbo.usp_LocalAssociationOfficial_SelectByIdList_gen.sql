-- The LocalAssociationOfficial rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
