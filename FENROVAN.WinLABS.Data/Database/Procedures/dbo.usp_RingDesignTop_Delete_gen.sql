CREATE PROCEDURE dbo.usp_RingDesignTop_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.RingDesignTop
	WHERE ID = @ID;
END
