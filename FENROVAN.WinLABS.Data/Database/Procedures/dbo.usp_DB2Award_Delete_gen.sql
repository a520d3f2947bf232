CREATE PROCEDURE dbo.usp_DB2Award_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.DB2Award
	WHERE ID = @Id;
END
