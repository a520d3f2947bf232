-- One Version row by its id.
CREATE PROCEDURE dbo.usp_Version_SelectById_gen
	@Id int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, VersionNumber, Status, DatabaseLock
	FROM dbo.Version
	WHERE ID = @Id;
END
