-- The MergingImportMap row with id @Id.
CREATE PROCEDURE dbo.usp_MergingImportMap_SelectById_gen
    @Id bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        ImportObjectId,
        ImportObjectType,
        ObjectId,
        SystemOfRecordId
    FROM dbo.MergingImportMap
    WHERE ID = @Id;
END
