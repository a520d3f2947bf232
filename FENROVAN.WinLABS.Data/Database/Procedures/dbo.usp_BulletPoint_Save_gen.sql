CREATE PROCEDURE dbo.usp_BulletPoint_Save_gen
	@Id bigint OUTPUT,
	@Owner nvarchar(1),
	@NationalCode nvarchar(4),
	@Message1 nvarchar(125),
	@Message2 nvarchar(125),
	@Message3 nvarchar(125),
	@Message4 nvarchar(125),
	@Message5 nvarchar(125),
	@Message6 nvarchar(125),
	@Required bit,
	@AvailableFrom datetime,
	@AvailableThrough datetime,
	@XmitChangeFlag bit,
	@SortOrder int
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.BulletPoint WHERE ID = @Id)
		UPDATE dbo.BulletPoint
		SET	Owner = @Owner,
			NationalCode = @NationalCode,
			Message1 = @Message1,
			Message2 = @Message2,
			Message3 = @Message3,
			Message4 = @Message4,
			Message5 = @Message5,
			Message6 = @Message6,
			Required = @Required,
			AvailableFrom = @AvailableFrom,
			AvailableThrough = @AvailableThrough,
			XmitChangeFlag = @XmitChangeFlag,
			SortOrder = @SortOrder
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.BulletPoint (ID, Owner, NationalCode, Message1, Message2, Message3, Message4, Message5, Message6, Required, AvailableFrom, AvailableThrough, XmitChangeFlag, SortOrder)
		VALUES (@Id, @Owner, @NationalCode, @Message1, @Message2, @Message3, @Message4, @Message5, @Message6, @Required, @AvailableFrom, @AvailableThrough, @XmitChangeFlag, @SortOrder);
	END
END
