CREATE PROCEDURE dbo.usp_TrnIndividualPrize_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnIndividualPrize
    WHERE ID = @ID;
END
