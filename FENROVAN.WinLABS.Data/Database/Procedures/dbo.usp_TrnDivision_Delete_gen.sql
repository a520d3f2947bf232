CREATE PROCEDURE dbo.usp_TrnDivision_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnDivision
    WHERE ID = @ID;
END
