CREATE PROCEDURE dbo.usp_AwardRingDesignTop_SelectByDB2AwardId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AwardId,
		RingDesignTopId
	FROM dbo.AwardRingDesignTop
	WHERE DB2AwardId = @ID;
END
