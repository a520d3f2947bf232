CREATE PROCEDURE dbo.usp_AwardRingDesignTop_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.AwardRingDesignTop
	WHERE ID = @ID;
END
