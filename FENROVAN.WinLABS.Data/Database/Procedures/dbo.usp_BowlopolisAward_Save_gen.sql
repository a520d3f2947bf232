CREATE PROCEDURE dbo.usp_BowlopolisAward_Save_gen
	@ID int OUTPUT,
	@DB2AwardId bigint,
	@NationalCode nvarchar(6),
	@AgeRequirement tinyint
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.BowlopolisAward WHERE ID = @ID)
		UPDATE dbo.BowlopolisAward
		SET	DB2AwardId = @DB2AwardId,
			NationalCode = @NationalCode,
			AgeRequirement = @AgeRequirement
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.BowlopolisAward (DB2AwardId, NationalCode, AgeRequirement)
		VALUES (@DB2AwardId, @NationalCode, @AgeRequirement);

		SET @ID = SCOPE_IDENTITY();
	END
END
