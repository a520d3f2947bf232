CREATE PROCEDURE dbo.usp_InventoryAdjustment_SelectByAwardId_gen
	@ID bigint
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
	WHERE AwardID = @ID;
END
