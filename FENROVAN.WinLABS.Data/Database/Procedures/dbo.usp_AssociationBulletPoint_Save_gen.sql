CREATE PROCEDURE dbo.usp_AssociationBulletPoint_Save_gen
	@Id bigint OUTPUT,
	@LocalAssociationId bigint,
	@BulletPointId bigint,
	@Variable1 nvarchar(100),
	@Variable2 nvarchar(100),
	@Variable3 nvarchar(100),
	@Variable4 nvarchar(100),
	@Variable5 nvarchar(100),
	@Variable6 nvarchar(100),
	@UseFrom datetime,
	@UseThrough datetime,
	@XmitChangeFlag bit
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.AssociationBulletPoint WHERE ID = @Id)
		UPDATE dbo.AssociationBulletPoint
		SET	LocalAssociationId = @LocalAssociationId,
			BulletPointId = @BulletPointId,
			Variable1 = @Variable1,
			Variable2 = @Variable2,
			Variable3 = @Variable3,
			Variable4 = @Variable4,
			Variable5 = @Variable5,
			Variable6 = @Variable6,
			UseFrom = @UseFrom,
			UseThrough = @UseThrough,
			XmitChangeFlag = @XmitChangeFlag
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.AssociationBulletPoint (ID, LocalAssociationId, BulletPointId, Variable1, Variable2, Variable3, Variable4, Variable5, Variable6, UseFrom, UseThrough, XmitChangeFlag)
		VALUES (@Id, @LocalAssociationId, @BulletPointId, @Variable1, @Variable2, @Variable3, @Variable4, @Variable5, @Variable6, @UseFrom, @UseThrough, @XmitChangeFlag);
	END
END
