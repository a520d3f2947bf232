CREATE PROCEDURE dbo.usp_BulletPoint_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.BulletPoint
	WHERE ID = @Id;
END
