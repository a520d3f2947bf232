CREATE PROCEDURE dbo.usp_InventoryAdjustment_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.InventoryAdjustment
	WHERE ID = @Id;
END
