-- One database of the server by its database id, with the version row of this database.
CREATE PROCEDURE dbo.usp_Database_SelectById
	@ID int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT d.database_id AS ID,
		d.name AS Name,
		d.create_date AS CreateDate,
		v.VersionNumber,
		v.Status,
		v.DatabaseLock,
		CASE WHEN d.user_access_desc = 'SINGLE_USER' THEN 1 ELSE 0 END AS IsSingleMode
	FROM sys.databases d
		OUTER APPLY (SELECT TOP 1 VersionNumber, Status, DatabaseLock FROM dbo.Version ORDER BY ID DESC) v
	WHERE d.database_id = @ID;
END
