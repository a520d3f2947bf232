CREATE PROCEDURE dbo.usp_InventoryAdjustment_Save_gen
	@Id bigint OUTPUT,
	@AwardID bigint,
	@AdjustmentDate datetime,
	@Quantity int,
	@Reason nvarchar(100),
	@Signature nvarchar(50),
	@AdjustedOnOrderQty bit,
	@Type nvarchar(1),
	@XmitChangeFlag bit
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.InventoryAdjustment WHERE ID = @Id)
		UPDATE dbo.InventoryAdjustment
		SET	AwardID = @AwardID,
			AdjustmentDate = @AdjustmentDate,
			Quantity = @Quantity,
			Reason = @Reason,
			Signature = @Signature,
			AdjustedOnOrderQty = @AdjustedOnOrderQty,
			Type = @Type,
			XmitChangeFlag = @XmitChangeFlag
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.InventoryAdjustment (ID, AwardID, AdjustmentDate, Quantity, Reason, Signature, AdjustedOnOrderQty, Type, XmitChangeFlag)
		VALUES (@Id, @AwardID, @AdjustmentDate, @Quantity, @Reason, @Signature, @AdjustedOnOrderQty, @Type, @XmitChangeFlag);
	END
END
