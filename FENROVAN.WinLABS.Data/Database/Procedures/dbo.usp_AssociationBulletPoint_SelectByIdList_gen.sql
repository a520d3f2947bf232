CREATE PROCEDURE dbo.usp_AssociationBulletPoint_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.LocalAssociationId,
		t.BulletPointId,
		t.Variable1,
		t.Variable2,
		t.Variable3,
		t.Variable4,
		t.Variable5,
		t.Variable6,
		t.UseFrom,
		t.UseThrough,
		t.XmitChangeFlag
	FROM dbo.AssociationBulletPoint t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
