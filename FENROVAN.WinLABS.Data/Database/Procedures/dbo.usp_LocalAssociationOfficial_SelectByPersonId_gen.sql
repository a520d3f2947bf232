-- The LocalAssociationOfficial rows of one PersonID.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectByPersonId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE PersonID = @ID;
END
