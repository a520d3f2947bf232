CREATE PROCEDURE dbo.usp_RingDesignTop_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		Code,
		Rank,
		Name,
		HasPinTop
	FROM dbo.RingDesignTop;
END
