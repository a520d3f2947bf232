CREATE PROCEDURE dbo.usp_TrnIncludedEvent_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnIncludedEvent
    WHERE ID = @ID;
END
