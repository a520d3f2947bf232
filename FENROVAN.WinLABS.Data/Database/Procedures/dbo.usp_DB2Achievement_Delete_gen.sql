CREATE PROCEDURE dbo.usp_DB2Achievement_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.DB2Achievement
	WHERE ID = @Id;
END
