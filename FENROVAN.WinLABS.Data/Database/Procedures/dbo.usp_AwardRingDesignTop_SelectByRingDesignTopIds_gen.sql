CREATE PROCEDURE dbo.usp_AwardRingDesignTop_SelectByRingDesignTopIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AwardId,
		t.RingDesignTopId
	FROM dbo.AwardRingDesignTop t
	WHERE t.RingDesignTopId IN (SELECT l.IDParameter FROM @IdList l);
END
