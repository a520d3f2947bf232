-- Every Version row.
CREATE PROCEDURE dbo.usp_Version_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, VersionNumber, Status, DatabaseLock
	FROM dbo.Version;
END
