CREATE PROCEDURE dbo.usp_InventoryAdjustment_SelectById_gen
	@Id bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		AwardID,
		AdjustmentDate,
		Quantity,
		Reason,
		Signature,
		AdjustedOnOrderQty,
		Type,
		XmitChangeFlag
	FROM dbo.InventoryAdjustment
	WHERE ID = @Id;
END
