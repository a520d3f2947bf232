CREATE PROCEDURE dbo.usp_BowlopolisAward_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AwardId,
		NationalCode,
		AgeRequirement
	FROM dbo.BowlopolisAward
	WHERE ID = @ID;
END
