CREATE PROCEDURE dbo.usp_AwardRingDesignTop_SelectByRingDesignTopId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AwardId,
		RingDesignTopId
	FROM dbo.AwardRingDesignTop
	WHERE RingDesignTopId = @ID;
END
