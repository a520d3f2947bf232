-- Deletes the DuplicatePersonPair row with id @ID.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.DuplicatePersonPair
    WHERE ID = @ID;
END
