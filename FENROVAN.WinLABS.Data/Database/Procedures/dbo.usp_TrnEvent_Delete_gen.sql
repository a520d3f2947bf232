CREATE PROCEDURE dbo.usp_TrnEvent_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnEvent
    WHERE ID = @ID;
END
