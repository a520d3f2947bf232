CREATE PROCEDURE dbo.usp_TrnEntry_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnEntry
    WHERE ID = @ID;
END
