CREATE PROCEDURE dbo.usp_BulletPoint_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.Owner,
		t.NationalCode,
		t.Message1,
		t.Message2,
		t.Message3,
		t.Message4,
		t.Message5,
		t.Message6,
		t.Required,
		t.AvailableFrom,
		t.AvailableThrough,
		t.XmitChangeFlag,
		t.SortOrder
	FROM dbo.BulletPoint t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
