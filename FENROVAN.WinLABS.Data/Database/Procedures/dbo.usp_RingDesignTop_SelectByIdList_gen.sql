CREATE PROCEDURE dbo.usp_RingDesignTop_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.Code,
		t.Rank,
		t.Name,
		t.HasPinTop
	FROM dbo.RingDesignTop t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
