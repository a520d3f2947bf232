CREATE PROCEDURE dbo.usp_TrnCheck_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnCheck
    WHERE ID = @ID;
END
