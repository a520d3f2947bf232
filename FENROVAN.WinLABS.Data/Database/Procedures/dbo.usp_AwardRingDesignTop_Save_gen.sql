CREATE PROCEDURE dbo.usp_AwardRingDesignTop_Save_gen
	@ID int OUTPUT,
	@DB2AwardId bigint,
	@RingDesignTopId bigint
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.AwardRingDesignTop WHERE ID = @ID)
		UPDATE dbo.AwardRingDesignTop
		SET	DB2AwardId = @DB2AwardId,
			RingDesignTopId = @RingDesignTopId
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.AwardRingDesignTop (DB2AwardId, RingDesignTopId)
		VALUES (@DB2AwardId, @RingDesignTopId);

		SET @ID = SCOPE_IDENTITY();
	END
END
