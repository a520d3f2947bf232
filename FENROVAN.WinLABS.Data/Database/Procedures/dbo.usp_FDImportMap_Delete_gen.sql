-- Deletes the FDImportMap row with id @Id.
CREATE PROCEDURE dbo.usp_FDImportMap_Delete_gen
    @Id bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.FDImportMap
    WHERE ID = @Id;
END
