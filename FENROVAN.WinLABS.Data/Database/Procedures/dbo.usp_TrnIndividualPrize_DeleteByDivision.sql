CREATE PROCEDURE dbo.usp_TrnIndividualPrize_DeleteByDivision
    @divisionId bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnIndividualPrize
    WHERE TrnDivisionID = @divisionId;
END
