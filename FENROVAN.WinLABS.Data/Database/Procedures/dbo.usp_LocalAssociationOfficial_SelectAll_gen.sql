-- Every LocalAssociationOfficial row.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial;
END
