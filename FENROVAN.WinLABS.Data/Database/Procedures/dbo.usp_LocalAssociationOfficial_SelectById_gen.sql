-- One LocalAssociationOfficial row by its id.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE ID = @ID;
END
