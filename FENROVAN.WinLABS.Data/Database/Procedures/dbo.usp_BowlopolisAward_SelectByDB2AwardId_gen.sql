CREATE PROCEDURE dbo.usp_BowlopolisAward_SelectByDB2AwardId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AwardId,
		NationalCode,
		AgeRequirement
	FROM dbo.BowlopolisAward
	WHERE DB2AwardId = @ID;
END
