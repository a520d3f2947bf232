CREATE PROCEDURE dbo.usp_AssociationBulletPoint_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.AssociationBulletPoint
	WHERE ID = @Id;
END
