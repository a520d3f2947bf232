-- Deletes the ImportLeague row with id @Id.
CREATE PROCEDURE dbo.usp_ImportLeague_Delete_gen
    @Id bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.ImportLeague
    WHERE ID = @Id;
END
