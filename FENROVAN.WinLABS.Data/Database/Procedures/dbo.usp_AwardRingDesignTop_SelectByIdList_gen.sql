CREATE PROCEDURE dbo.usp_AwardRingDesignTop_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AwardId,
		t.RingDesignTopId
	FROM dbo.AwardRingDesignTop t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
