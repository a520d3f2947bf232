CREATE PROCEDURE dbo.usp_AwardRingDesignTop_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AwardId,
		RingDesignTopId
	FROM dbo.AwardRingDesignTop;
END
