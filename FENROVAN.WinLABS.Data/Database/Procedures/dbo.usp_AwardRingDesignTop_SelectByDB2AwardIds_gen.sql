CREATE PROCEDURE dbo.usp_AwardRingDesignTop_SelectByDB2AwardIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AwardId,
		t.RingDesignTopId
	FROM dbo.AwardRingDesignTop t
	WHERE t.DB2AwardId IN (SELECT l.IDParameter FROM @IdList l);
END
