-- Deletes the MergingImportMap row with id @Id.
CREATE PROCEDURE dbo.usp_MergingImportMap_Delete_gen
    @Id bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.MergingImportMap
    WHERE ID = @Id;
END
