-- All MergingImportMap rows.
CREATE PROCEDURE dbo.usp_MergingImportMap_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        ImportObjectId,
        ImportObjectType,
        ObjectId,
        SystemOfRecordId
    FROM dbo.MergingImportMap;
END
