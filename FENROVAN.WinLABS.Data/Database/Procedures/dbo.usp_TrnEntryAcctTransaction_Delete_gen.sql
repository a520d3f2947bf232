CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnEntryAcctTransaction
    WHERE ID = @ID;
END
