CREATE PROCEDURE dbo.usp_InventoryAdjustment_SelectAll_gen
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
	FROM dbo.InventoryAdjustment;
END
