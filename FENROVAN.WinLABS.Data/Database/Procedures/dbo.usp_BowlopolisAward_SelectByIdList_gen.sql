CREATE PROCEDURE dbo.usp_BowlopolisAward_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AwardId,
		t.NationalCode,
		t.AgeRequirement
	FROM dbo.BowlopolisAward t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
