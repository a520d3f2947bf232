CREATE PROCEDURE dbo.usp_TrnDivisionPrize_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnDivisionPrize
    WHERE ID = @ID;
END
