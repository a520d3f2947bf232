-- The MergingImportMap rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_MergingImportMap_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
