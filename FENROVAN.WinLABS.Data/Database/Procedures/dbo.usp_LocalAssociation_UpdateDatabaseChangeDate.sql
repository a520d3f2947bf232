-- Stamps the association row with the time of the last change to the database.
CREATE PROCEDURE dbo.usp_LocalAssociation_UpdateDatabaseChangeDate
AS
BEGIN
	UPDATE dbo.LocalAssociation
	SET LastDatabaseChangeDate = GETDATE();
END
