CREATE PROCEDURE dbo.usp_BowlopolisAward_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AwardId,
		NationalCode,
		AgeRequirement
	FROM dbo.BowlopolisAward;
END
