CREATE PROCEDURE dbo.usp_AssociationBulletPoint_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		LocalAssociationId,
		BulletPointId,
		Variable1,
		Variable2,
		Variable3,
		Variable4,
		Variable5,
		Variable6,
		UseFrom,
		UseThrough,
		XmitChangeFlag
	FROM dbo.AssociationBulletPoint;
END
