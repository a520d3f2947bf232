CREATE PROCEDURE dbo.usp_InventoryAdjustment_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.AwardID,
		t.AdjustmentDate,
		t.Quantity,
		t.Reason,
		t.Signature,
		t.AdjustedOnOrderQty,
		t.Type,
		t.XmitChangeFlag
	FROM dbo.InventoryAdjustment t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
