CREATE PROCEDURE dbo.usp_RingDesignTop_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		Code,
		Rank,
		Name,
		HasPinTop
	FROM dbo.RingDesignTop
	WHERE ID = @ID;
END
